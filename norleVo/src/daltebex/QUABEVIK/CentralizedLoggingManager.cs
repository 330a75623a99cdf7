using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
  /// <summary>
  /// Central log table XLog of the wbDB database: selects, inserts and deletes log rows. A row is
  /// written as an XLog element with one child per column; log files hold such elements.
  /// </summary>
  public class CentralizedLoggingManager
  {
    private readonly string _connectionString;

    public CentralizedLoggingManager(string connectionString)
    {
      _connectionString = connectionString;
      Errors = new List<string>();
    }

    public List<string> Errors { get; private set; }

    public int InsertedCount { get; private set; }

    public int DeletedCount { get; private set; }

    /// <summary>
    /// Selects the rows matching the children of SelectByCriteriaRequest (DateTimeLoggedFrom and
    /// DateTimeLoggedTo bound DateTimeLogged, any other child is column = value) and puts them in
    /// SelectByCriteriaResponse. False when nothing matched or the query failed.
    /// </summary>
    public bool SelectByCriteria(wbNPS aRoot)
    {
      XElement manager = aRoot.CentralizedLoggingMgr.Untyped;
      var response = new XElement("SelectByCriteriaResponse");
      try
      {
        using (var connection = new SqlConnection(_connectionString))
        using (var command = connection.CreateCommand())
        {
          var conditions = new List<string>();
          foreach (XElement criterion in manager.Element("SelectByCriteriaRequest").Elements().Where(e => !string.IsNullOrEmpty(e.Value)))
          {
            string parameter = "@p" + command.Parameters.Count;
            string name = criterion.Name.LocalName;
            if (name == "DateTimeLoggedFrom")
              conditions.Add("DateTimeLogged >= " + parameter);
            else if (name == "DateTimeLoggedTo")
              conditions.Add("DateTimeLogged <= " + parameter);
            else
              conditions.Add(QuoteIdentifier(name) + " = " + parameter);
            command.Parameters.AddWithValue(parameter, criterion.Value);
          }
          command.CommandText = "SELECT * FROM XLog" + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : string.Empty);
          connection.Open();
          using (SqlDataReader reader = command.ExecuteReader())
          {
            while (reader.Read())
            {
              var row = new XElement("XLog");
              for (int i = 0; i < reader.FieldCount; i++)
                if (!reader.IsDBNull(i))
                  row.Add(new XElement(reader.GetName(i), reader.GetValue(i)));
              response.Add(row);
            }
          }
        }
      }
      catch (Exception ex)
      {
        Errors.Add("SelectByCriteria: " + ex.Message);
        return false;
      }
      manager.Elements("SelectByCriteriaResponse").Remove();
      manager.Add(response);
      return response.HasElements;
    }

    /// <summary>
    /// Inserts every XLog element of the log file as one row (its children are the columns).
    /// </summary>
    public bool InsertLogMessages(string logFileName)
    {
      InsertedCount = 0;
      try
      {
        XElement log = XElement.Load(logFileName);
        using (var connection = new SqlConnection(_connectionString))
        {
          connection.Open();
          foreach (XElement row in log.DescendantsAndSelf("XLog"))
          {
            using (var command = connection.CreateCommand())
            {
              var columns = row.Elements().ToList();
              for (int i = 0; i < columns.Count; i++)
                command.Parameters.AddWithValue("@p" + i, columns[i].Value);
              command.CommandText = string.Format("INSERT INTO XLog ({0}) VALUES ({1})",
                string.Join(", ", columns.Select(c => QuoteIdentifier(c.Name.LocalName))),
                string.Join(", ", columns.Select((c, i) => "@p" + i)));
              InsertedCount += command.ExecuteNonQuery();
            }
          }
        }
        return true;
      }
      catch (Exception ex)
      {
        Errors.Add("InsertLogMessages: " + ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Deletes the rows matching the criteria, a list of conditions each ending in "AND ".
    /// </summary>
    public bool DeleteXLogByCriteria(string criteria)
    {
      string where = criteria.Trim();
      if (where.EndsWith("AND", StringComparison.Ordinal))
        where = where.Substring(0, where.Length - 3).Trim();
      if (where.Length == 0)
      {
        Errors.Add("DeleteXLogByCriteria: no criteria given.");
        return false;
      }
      try
      {
        using (var connection = new SqlConnection(_connectionString))
        using (var command = new SqlCommand("DELETE FROM XLog WHERE " + where, connection))
        {
          connection.Open();
          DeletedCount = command.ExecuteNonQuery();
        }
        return true;
      }
      catch (Exception ex)
      {
        Errors.Add("DeleteXLogByCriteria: " + ex.Message);
        return false;
      }
    }

    private static string QuoteIdentifier(string name)
    {
      return "[" + name.Replace("]", "]]") + "]";
    }
  }
}
