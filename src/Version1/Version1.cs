/*
 * Builds one of four monthly summaries from a fixed in-memory list of rows, chosen by an integer
 * code. Process filters the rows to the given month and groups them by company or by city. It
 * reduces each group to a name and a text value: summed price, joined cities, summed days or
 * summed persons. The result pairs a title with that item list, and an unrecognised code returns
 * null instead.
 */
using System.Collections.Generic;
using System.Linq;

namespace SimpleReport.Version1
{
    /// <summary>
    /// One output line: the group key and its value already formatted as text.
    /// </summary>
    public class Item
    {
        public string ValueName { get; set; }
        public string Value { get; set; }
    }

    public class Row
    {
        public int Month { get; set; } // 1-12
        public string CompanyName { get; set; }
        public string City { get; set; }
        public int NumberOfPerson { get; set; }
        public int NumberOfDays { get; set; }
        public decimal Price { get; set; }
    }

    public class MyClass
    {
        /// <summary>
        /// Codes 1 to 4 pick the report, and month is compared with Row.Month as a plain int. A
        /// month with no rows gives an empty Items list, not null.
        /// </summary>
        public Result Process(int type, int month, string name)
        {
            var dataSource = GetDataForReport();
            var result = new Result();

            if (type == 1)
            {
                result.Name = "Company vs price";
                // "F" formats with two decimal places; for month 3, Company 1 sums to 55000 and is
                // shown as 55000.00.
                result.Items = dataSource.Where(x=>x.Month == month).GroupBy(x=>x.CompanyName).Select(x => 
                    new Item {ValueName = x.Key, Value = x.Sum(xx=>xx.Price).ToString("F")}).ToList();
            }
            else if (type == 2)
            {
                result.Name = "Company vs city";
                // Cities are joined with "; " in source order, and a city that appears on several
                // rows is repeated.
                result.Items = dataSource.Where(x=>x.Month == month).GroupBy(x=>x.CompanyName).Select(x => 
                    new Item {ValueName = x.Key, Value = string.Join("; ", x.Select(xx => xx.City))}).ToList();
            }
            else if (type == 3)
            {
                result.Name = "City vs number of days";
                // Groups by city rather than company; for month 7 this gives City 3 with "8".
                result.Items = dataSource.Where(x=>x.Month == month).GroupBy(x=>x.City).Select(x => 
                    new Item {ValueName = x.Key, Value = x.Sum(xx=>xx.NumberOfDays).ToString()}).ToList();
            }
            else if (type == 4)
            {
                result.Name = "Company vs number of person";
                result.Items = dataSource.Where(x=>x.Month == month).GroupBy(x=>x.CompanyName).Select(x => 
                    new Item {ValueName = x.Key, Value = x.Sum(xx=>xx.NumberOfPerson).ToString()}).ToList();
            }
            else
            {
                // Callers must check for null, because the code is not validated earlier.
                return null;
            }

            return result;
        }

        private IList<Row> GetDataForReport()
        {
            // Returns a new list on each call, with one row for each month from 1 to 10. Months 11
            // and 12 therefore always give empty reports.
            return new List<Row>
            {
                new Row {City = "City 1", CompanyName = "Company 1", Month = 1, NumberOfDays = 5, NumberOfPerson = 30, Price = 23045},
                new Row {City = "City 1", CompanyName = "Company 1", Month = 2, NumberOfDays = 4, NumberOfPerson = 50, Price = 10000},
                new Row {City = "City 1", CompanyName = "Company 1", Month = 3, NumberOfDays = 8, NumberOfPerson = 70, Price = 55000},
                new Row {City = "City 2", CompanyName = "Company 1", Month = 4, NumberOfDays = 3, NumberOfPerson = 3, Price = 12000},
                new Row {City = "City 2", CompanyName = "Company 2", Month = 5, NumberOfDays = 2, NumberOfPerson = 12, Price = 15000},
                new Row {City = "City 2", CompanyName = "Company 2", Month = 6, NumberOfDays = 2, NumberOfPerson = 11, Price = 16000},
                new Row {City = "City 3", CompanyName = "Company 1", Month = 7, NumberOfDays = 8, NumberOfPerson = 20, Price = 33000},
                new Row {City = "City 3", CompanyName = "Company 3", Month = 8, NumberOfDays = 5, NumberOfPerson = 10, Price = 9000},
                new Row {City = "City 1", CompanyName = "Company 1", Month = 9, NumberOfDays = 3, NumberOfPerson = 20, Price = 22000},
                new Row {City = "City 1", CompanyName = "Company 1", Month = 10, NumberOfDays = 8, NumberOfPerson = 30, Price = 55000}
            };
        }
    }

    public class Result
    {
        public string Name { get; set; }
        public IList<Item> Items { get; set; }
    }
}
