/*
 * Public entry point for Version2. Each GenerateReport call builds a fresh copy of the sample
 * rows, passes them with the type and month to a ReportFactory, and returns the finished report.
 * An undefined month throws ArgumentOutOfRangeException from the factory constructor. An unknown
 * type throws NotImplementedException from GetReport.
 */
using System.Collections.Generic;

namespace SimpleReport.Version2
{
    public class Reports
    {
        /// <summary>
        /// November and December pass validation but return an empty item list, because no sample
        /// rows carry months 11 or 12.
        /// </summary>
        public Report GenerateReport(ReportType reportType, Month month)
        {
            var dataForReport = GetDataForReport();
            // A factory is created per call, and constructing it is what validates the month.
            var reportFactory = new ReportFactory(dataForReport, reportType, month);
            var report = reportFactory.GetReport();

            return report;
        }

        private IList<Row> GetDataForReport()
        {
            // One row per month from 1 to 10. Company 1 appears in months 1–4, 7, 9 and 10,
            // Company 2 in 5 and 6, and Company 3 in 8. City 1 covers months 1–3, 9 and 10, City 2
            // covers 4–6, and City 3 covers 7 and 8.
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
}
