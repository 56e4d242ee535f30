// Stand-in for Oracle's .NET client (Oracle.ManagedDataAccess) and the Oracle server: only the members the
// program calls, each command handed on to Npgsql against PostgreSQL on its connection, held from Open to Close.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client {
   public class OracleConnection : IDisposable {
      readonly string connectionString;
      internal NpgsqlConnection Postgres { get; private set; }
      public ConnectionState State { get; private set; }

      // "Data Source=HOST/DB;User Id=U;Password=P"
      public OracleConnection(string oracleConnectionString) {
         DbConnectionStringBuilder oracle = new DbConnectionStringBuilder { ConnectionString = oracleConnectionString };
         string[] source = oracle["Data Source"].ToString().Split('/');
         connectionString = new NpgsqlConnectionStringBuilder { Host = source[0], Database = source[1], Username = oracle["User Id"].ToString(), Password = oracle["Password"].ToString() }.ToString();
      }
      public void Open() {
         Postgres = new NpgsqlConnection(connectionString);
         Postgres.Open();
         State = ConnectionState.Open;
      }
      public void Close() {
         Postgres?.Close();
         State = ConnectionState.Closed;
      }
      public void Dispose() {
         Close();
      }
   }

   public class OracleParameter {
      public DbType DbType { get; set; }
      public string ParameterName { get; set; }
      public object Value { get; set; }
   }

   public class OracleCommand : IDisposable {
      readonly string commandText;
      public OracleConnection Connection { get; set; }
      /// <summary>
      /// Parameters is a plain List in this stub, unlike Oracle's client, where it is an
      /// OracleParameterCollection.
      /// </summary>
      public List<OracleParameter> Parameters { get; } = new List<OracleParameter>();

      public OracleCommand(string commandText) {
         this.commandText = commandText;
      }
      public OracleCommand(string commandText, OracleConnection connection) : this(commandText) {
         Connection = connection;
      }
      NpgsqlCommand Command() {
         NpgsqlCommand command = new NpgsqlCommand(commandText, Connection.Postgres);
         foreach (OracleParameter p in Parameters) {
            command.Parameters.Add(new NpgsqlParameter(p.ParameterName, p.DbType) { Value = p.Value });
         }
         return command;
      }
      public int ExecuteNonQuery() {
         using (NpgsqlCommand command = Command()) {
            return command.ExecuteNonQuery();
         }
      }
      public OracleDataReader ExecuteReader() {
         return new OracleDataReader(Command().ExecuteReader());
      }
      /// <summary>
      /// Dispose has an empty body in this stub, whereas Oracle's OracleCommand.Dispose releases
      /// the command's resources.
      /// </summary>
      public void Dispose() {
      }
   }

   public class OracleDataReader {
      readonly NpgsqlDataReader reader;

      internal OracleDataReader(NpgsqlDataReader reader) {
         this.reader = reader;
      }
      public bool Read() {
         return reader.Read();
      }
      public void Close() {
         reader.Close();
      }
      public object this[string name] {
         get { return reader[name]; }
      }
   }
}
