/*
 * Expands brokerage rates keyed by client into SQL INSERT text for four segment tables: slabmast
 * for "Equity Cash", fobrokslab for "Future and Option", cobrokslab for "Commodity" and fxbrokslab
 * for "Currency". Brok carries one client's values as strings. brokinsert walks every Brok in the
 * dictionary and appends stmts entries, each tagged with its segment, to the stmt list. It does
 * not execute the statements. Every row uses the fixed range 01-apr-2000 to 31-dec-2050. Any
 * segment string other than the four exact matches produces no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MELROFEN
{  public class Brok
   {

      public string segment { get; set; }
      public string Job { get; set; }
      public string jobmin { get; set; }
      public string delv { get; set; }
      public string delvmin { get; set; }
      public string code { get; set; }
      public string Date { get; set; }
      public Brok()
      {

      }
   }
   public class brokinsert
   {

      public List<stmts> stmt { get; set; }
      public string Segment { get; set; }
      public string client { get; set; }
      /// <summary>
      /// Doubles each single quote so that a value cannot end the SQL string literal early. For
      /// example, O'Neil becomes O''Neil. Null passes through as null, which the string
      /// concatenation then turns into an empty literal.
      /// </summary>
      private static string Esc(string value)
      {
         return value == null ? null : value.Replace("'", "''");
      }
      /// <summary>
      /// client is overwritten on every pass, so afterwards it holds the code of the last entry in
      /// the dictionary's enumeration order. An empty dictionary leaves stmt empty and client null.
      /// Segment is never assigned here.
      /// </summary>
      public brokinsert(Dictionary<string, Brok> dic)
      {
         stmt = new List<stmts>();
         foreach (Brok brok in dic.Values)
         {
            client = brok.code;
            
            if (brok.segment == "Equity Cash")
            {
               // Ten settlement codes with two rows each give 20 statements for each Equity Cash
               // client.
               string[] settlements = "BA,BH,BK,BO,BR,NA,NH,NK,NN,NW".Split(',');
               foreach (string stn in settlements)
               {
                  // For NN and BR, the NN row takes Job and jobmin and the DL row takes delv and
                  // delvmin.
                  if(stn=="NN" || stn=="BR")
                  {
                     stmts st = new stmts();
                     st.segment = brok.segment;
                     st.Statment = "insert into slabmast(slb_stn, slb_clientcd, slb_broktype, slb_fixedbrk,slb_minbrok,datefr,dateto, last_update_date) values('" + stn + "','" + Esc(brok.code) + "','NN','" + Esc(brok.Job) + "','" + Esc(brok.jobmin) + "','01 - apr - 2000','31 - dec - 2050','"+Esc(brok.Date)+"')";
                     stmt.Add(st);
                     stmts st2 = new stmts();
                     st2.segment = brok.segment;
                     st2.Statment = "insert into slabmast(slb_stn, slb_clientcd, slb_broktype, slb_fixedbrk,slb_minbrok,datefr,dateto, last_update_date) values('" + stn + "','" + Esc(brok.code) + "','DL','" + Esc(brok.delv) + "','" + Esc(brok.delvmin) + "','01 - apr - 2000','31 - dec - 2050','" + Esc(brok.Date) + "')";
                     stmt.Add(st2);
                  } else
                  {
                     // For the other eight settlements, both the NN and the DL rows take delv and
                     // delvmin, and Job is not used.
                     stmts st3 = new stmts();
                     st3.segment = brok.segment;
                     st3.Statment = "insert into slabmast(slb_stn, slb_clientcd, slb_broktype, slb_fixedbrk,slb_minbrok,datefr,dateto, last_update_date) values('" + stn + "','" + Esc(brok.code) + "','NN','" + Esc(brok.delv) + "','" + Esc(brok.delvmin) + "','01 - apr - 2000','31 - dec - 2050','" + Esc(brok.Date) + "')";
                     stmt.Add(st3);
                     stmts st4 = new stmts();
                     st4.segment = brok.segment;
                     st4.Statment = "insert into slabmast(slb_stn, slb_clientcd, slb_broktype, slb_fixedbrk,slb_minbrok,datefr,dateto, last_update_date) values('" + stn + "','" + Esc(brok.code) + "','DL','" + Esc(brok.delv) + "','" + Esc(brok.delvmin) + "','01 - apr - 2000','31 - dec - 2050','" + Esc(brok.Date) + "')";
                     stmt.Add(st4);
                  }
               }

            } else if (brok.segment == "Future and Option")
            {

               // Eight contracts each give one row. The exchange and the column layout are both
               // chosen from the contract name's text.
               string[] contracts = "FUTIDXNIFTY,INDFUTSENSEX,EQUFUTSEN,INDOPTSENSEX,OPTIDXNIFTY,EQUOPT,OPTSTK,FUTSTKNIFTY".Split(',');
               foreach (var contract in contracts)
               {
                  string exch = "NSE";
                  // The exchange is BSE when the name contains "EQ" or "IND". That gives BSE for
                  // INDFUTSENSEX, EQUFUTSEN, INDOPTSENSEX and EQUOPT, and NSE for FUTIDXNIFTY,
                  // OPTIDXNIFTY, OPTSTK and FUTSTKNIFTY.
                  if(contract.Contains("EQ") || contract.Contains("IND"))
                  {
                     exch = "BSE";
                  }
                  // The four names containing "OPT" get fixedbrok 0 and put delv into minlot, with
                  // null buy and sell columns.
                  if (contract.Contains("OPT"))
                  {
                     stmts st = new stmts();
                     st.segment = brok.segment;
                  st.Statment = "INSERT INTO fobrokslab(slbfrom,slbto, slb_contract, slb_broktype, buyopen,sellopen, buyclose, sellclose, fixedbrok, optionexpiry,minlot,maxlot,exchange,last_update_date,SLB_CLIENTCD) values('01-apr-2000','31-dec-2050','" + contract + "','NN',null,null,null,null,0,0,'" + Esc(brok.delv) + "',0,'"+exch+"','" + Esc(brok.Date) + "','"+Esc(brok.code)+"')";
                   stmt.Add(st);
                  } else
                  {
                     // Futures put Job into all four buy and sell columns and put delv into
                     // fixedbrok.
                     stmts st = new stmts();
                     st.segment = brok.segment;
                  st.Statment = "INSERT INTO fobrokslab(slbfrom,slbto, slb_contract, slb_broktype, buyopen,sellopen, buyclose, sellclose, fixedbrok, optionexpiry,minlot,maxlot,exchange,last_update_date,SLB_CLIENTCD) values('01-apr-2000','31-dec-2050','" + contract + "','NN','" + Esc(brok.Job) + "','" + Esc(brok.Job) + "','" + Esc(brok.Job) + "','" + Esc(brok.Job) + "','" + Esc(brok.delv) + "',0,0,0,'"+exch+"','" + Esc(brok.Date) + "','"+Esc(brok.code)+"')";
                  stmt.Add(st);

                  }

               }
            } else if (brok.segment == "Commodity")
            {

               // Two exchanges with two rows each give four rows. The AllTyp row repeats Job in
               // fixedbrok, fixmin and optionexpiry, and the OPTFUT row carries delv as
               // unitperlot.
               string[] exchanges = "MCX,NCDEX".Split(',');

               foreach (var exchange in exchanges)
               {
                  stmts st = new stmts();
                  st.segment = brok.segment;
               st.Statment = "insert into cobrokslab(slbfrom,slbto, slb_clientcd, slb_broktype, fixedbrok, fixmin,optionexpiry,exchange,slb_instrument, unitperlot, slb_percontract) values('01-apr-2000','31-dec-2050','" + Esc(brok.code) + "','NN','" + Esc(brok.Job) + "','" + Esc(brok.Job) + "','" + Esc(brok.Job) + "','"+exchange+"','AllTyp',0,0)";
               stmt.Add(st);
               stmts st1 = new stmts();
               st1.segment = brok.segment;
                  st1.Statment = "insert into cobrokslab(slbfrom, slbto, slb_clientcd, slb_broktype, fixedbrok, fixmin, optionexpiry, exchange, slb_instrument, unitperlot, slb_percontract) values('01-apr-2000', '31-dec-2050', '" + Esc(brok.code) + "', 'NN', 0, 0, 0, '"+exchange+"', 'OPTFUT', '" + Esc(brok.delv) + "', 0)";
                  stmt.Add(st1);

               }

            } else if (brok.segment == "Currency")
            {
               // Three exchanges with two rows each give six rows, following the same AllTyp
               // pattern as Commodity but with OPTCUR in place of OPTFUT.
               string[] exchanges = "NSE,BSE,MCXSE".Split(',');
               foreach (var exchange in exchanges)
               {
                  stmts st = new stmts();
                  st.segment = brok.segment;

               st.Statment = "insert into fxbrokslab(slbfrom,slbto, slb_clientcd, slb_broktype, fixedbrok, fixmin,optionexpiry,exchange,slb_instrument, unitperlot, slb_percontract) values('01-apr-2000','31-dec-2050','" + Esc(brok.code) + "','NN','" + Esc(brok.Job) + "','" + Esc(brok.Job) + "','" + Esc(brok.Job) + "','"+exchange+"','AllTyp',0,0)";
                  stmt.Add(st);
                  stmts st1 = new stmts();
                  st1.segment = brok.segment;

               st1.Statment = "insert into fxbrokslab(slbfrom, slbto, slb_clientcd, slb_broktype, fixedbrok, fixmin, optionexpiry, exchange, slb_instrument, unitperlot, slb_percontract) values('01-apr-2000', '31-dec-2050', '" + Esc(brok.code) + "', 'NN', 0, 0, 0, '"+exchange+"', 'OPTCUR', '" + Esc(brok.delv) + "', 0)";
                  stmt.Add(st1);
               }

            }
         }

      }
   }
   /// <summary>
   /// One generated SQL statement text, together with the segment it was built for.
   /// </summary>
   public class stmts
   {
      public string segment { get; set; }
      public string Statment { get; set; }
      public stmts()
      {

      }
   }
}
