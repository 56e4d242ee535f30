/*
 * Fetches one registration's KYC data and document payloads over HTTP and saves each to a
 * timestamped XML file under DataMelrofen._Path. It then imports the data file and the document
 * file through DataMelrofen and, only when both were imported, posts a BackofficeStatus JSON to
 * DataMelrofen.backstatus. The BackofficeGet passed in supplies the id, the error code that gates
 * both fetches, and three tokens: index 0 for data, 1 for documents and 2 for the status post. All
 * of this work runs from the Cazkycfiles constructor. Network and file errors are logged and
 * swallowed rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using System.Web.UI;

using MELROFEN.Logs;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace MELROFEN {
   /// <summary>
   /// Request body for the document fetch. The constructor fixes zero rows, status 5 and
   /// otherDetails "1~1", and leaves only the registration id to the caller.
   /// </summary>
   public class RequestRegIddoc {
      public string Status { get; set; }
      public string NoOfRows { get; set; }
      public string RegId { get; set; }
      public string otherDetails { get; set; }
      public RequestRegIddoc(string regid) {
         NoOfRows = "0";
         otherDetails = "1~1";
         Status = "5";
         RegId = regid;
      }
   }
   public class Cazkycfiles {
      public RequestRegId ReqXml;
      public Downloadxml KYCDATA;
      public RequestRegIddoc ReqDoc;
      public Downloadxml KYCDOC;
      public BackofficeStatus bkoff;
      public bool xmldata;
      public bool xmlDocumentdata;

      public string RegId { get; set; }
      public string panno { get; set; }
      public string Status { get; set; }
      public string Message { get; set; }

      public BackofficeGet Backget { get; set; }
      public Cazkycfiles(string regid, BackofficeGet bkget) {
         RegId = regid;
         Backget = bkget;
         // Both fetches must run before the checks below, because they create KYCDATA and KYCDOC.
         // Either field stays null when Backget.ErrorCode is not "000000".
         SendRequest();
         SendRequestdoc();
         // check if file exist and read in xml cl object
         bool filesaved = false;
         // KYCDATA is created before the HTTP call, so a failed download leaves a non-null object
         // whose file was never written. File.Exists covers that case as well as the null one.
         if (KYCDATA == null || File.Exists(KYCDATA.FileName) == false) {
            LogWriter.WriteLog("\r\nKYC DATA File not found For regid = " + RegId);
            // The method returns early only when the id is in dwfile. Otherwise execution falls
            // through with filesaved still false, so no status is posted in either case.
            if (DataMelrofen.dwfile.ContainsKey(RegId) == true) {
               DataMelrofen.dwfile.Remove(RegId);
               return;
            }
         } else {
            // The data file is imported before the document file is checked. A missing document
            // file therefore still leaves the data imported, but it stops the status post.
            panno = DataMelrofen.insertrecord(KYCDATA.FileName);
            if (KYCDOC == null || File.Exists(KYCDOC.FileName) == false) {
               LogWriter.WriteLog("\r\nKYC DOCUMENT File not found for Regid= " + RegId);
            } else {
               DataMelrofen.savedocument(KYCDOC.FileName);

               filesaved = true;
            }
         }
         if (filesaved == true) {
            // TokenList[2] is the third token, while the two fetches use indexes 0 and 1. The list
            // therefore needs at least three entries by this point.
            bkoff = new BackofficeStatus("1", bkget.RegId, "Record imported Successfully.", panno, Backget.TokenList[2].TokenId);
            SendBackoffice(JsonConvert.SerializeObject(bkoff));
         }
      }
      public void SendRequest() {           //for sendrequest of data req
         var httpResponse = string.Empty;
         try {
            // Only the error code "000000" from BackofficeGet allows the download. Any other value
            // just logs the id and leaves KYCDATA null.
            if (Backget.ErrorCode == "000000") {

               HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create
               (DataMelrofen.datareq + "?RegId=" + Backget.RegId + "&TokenId=" + Backget.TokenList[0].TokenId);
               httpWebRequest.Method = "GET";
               httpWebRequest.ContentType = "application/json";
               httpWebRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";

               KYCDATA = new Downloadxml();
               // The 17-digit stamp includes milliseconds, so repeated fetches for the same id get
               // distinct file names instead of overwriting each other.
               KYCDATA.FileName = DataMelrofen._Path + @"\BOData_" + Backget.RegId + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml";
               KYCDATA.ErrorCode = Backget.ErrorCode;
               KYCDATA.ErrorMessage = Backget.ErrorMessage;

               var webResponse = httpWebRequest.GetResponse();
               using (var streamReader = new StreamReader(webResponse.GetResponseStream())) {
                  httpResponse = streamReader.ReadToEnd();

               }
               // Every '&' in the response is replaced with the text "And" before saving. The
               // document download below is written unchanged.
               File.WriteAllText(KYCDATA.FileName, httpResponse.Replace("&", "And"));

               // This flag is set only after the file write has completed without an exception.
               xmldata = true;
            } else {
               LogWriter.WriteLog("\r\nError returned for request :" + Backget.RegId );
            }
         } catch (WebException webEx) {
            // Failures are logged and swallowed so that the constructor still reaches its file
            // checks.
            LogWriter.Log(webEx);
         } catch (Exception ex) {
            LogWriter.Log(ex);
         }
      }

      public void SendRequestdoc() {        //for doc ;
         var httpResponse = string.Empty;
         try {
            if (Backget.ErrorCode == "000000") {

               HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(DataMelrofen.docreq + "?RegId=" + Backget.RegId + "&TokenId=" + Backget.TokenList[1].TokenId);
               httpWebRequest.Method = "GET";
               httpWebRequest.ContentType = "application/json";
               httpWebRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";

               KYCDOC = new Downloadxml();
               KYCDOC.FileName = DataMelrofen._Path + @"\BODocuments_" + Backget.RegId + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml";
               KYCDOC.ErrorCode = Backget.ErrorCode;
               KYCDOC.ErrorMessage = Backget.ErrorMessage;
               var webResponse = httpWebRequest.GetResponse();
               using (var streamReader = new StreamReader(webResponse.GetResponseStream())) {
                  httpResponse = streamReader.ReadToEnd();
               }
               File.WriteAllText(KYCDOC.FileName, httpResponse);
               xmlDocumentdata = true;
            } else {
               LogWriter.WriteLog("\r\nError returned for request :" + Backget.RegId);
            }
         } catch (WebException webEx) {
            LogWriter.Log(webEx);
         } catch (Exception ex) {
            LogWriter.Log(ex);
         }
      }
      public void SendBackoffice(string ReqString) {
         string httpResponse = string.Empty;
         try {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(DataMelrofen.backstatus);
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";

            // The JSON body is written with ASCII encoding, so any non-ASCII characters in the
            // status fields are sent as '?'.
            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream(), Encoding.ASCII)) {
               streamWriter.Write(ReqString);
            }

            var webResponse = httpWebRequest.GetResponse();
            using (var streamReader = new StreamReader(webResponse.GetResponseStream())) {
               httpResponse = streamReader.ReadToEnd();

            }
            // Success is judged by a substring test: any response containing "00000" anywhere,
            // including "000000", counts as imported. When an exception is caught below, Message
            // keeps its previous value.
            if (httpResponse.Contains("00000")) {
               LogWriter.WriteLog(httpResponse);
               Message = "Record imported Succesfully.";
            } else {
               Message = "Rejected";
               LogWriter.WriteLog(httpResponse);
            }
         } catch (WebException webEx) {
            LogWriter.Log(webEx);
         } catch (Exception ex) {
            LogWriter.Log(ex);
         }
      }
   }
}
