/*
 * Reads sales rows whose ShippedDate falls in a given range from a local SQLite file and returns
 * them as a list of plain result objects, opening and disposing one connection per call.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace OrdersAccessLayer
{
    public class Employee_Sales_by_Country_Result
    {
        public string Country { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public decimal SaleAmount { get; set; }
    }

    public class OrdersController
    {
        public List<Employee_Sales_by_Country_Result> GetOrderDetails(DateTime start, DateTime end)
        {
            var results = new List<Employee_Sales_by_Country_Result>();
            // The relative file name resolves against the process's working directory.
            using (var connection = new SqliteConnection("Data Source=Orders.db"))
            {
                connection.Open();
                // BETWEEN includes both endpoints, and the dates are bound as parameters rather
                // than spliced into the SQL text.
                var command = new SqliteCommand("SELECT Country, LastName, FirstName, SaleAmount FROM Sales WHERE ShippedDate BETWEEN @start AND @end", connection);
                command.Parameters.AddWithValue("@start", start);
                command.Parameters.AddWithValue("@end", end);
                var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Columns are read by position, so these indexes must follow the SELECT list
                    // order.
                    results.Add(new Employee_Sales_by_Country_Result { Country = reader.GetString(0), LastName = reader.GetString(1), FirstName = reader.GetString(2), SaleAmount = reader.GetDecimal(3) });
                }
            }
            // An empty list comes back when no row matches.
            return results;
        }
    }
}
