/*
 * Checks that the two report implementations agree, and that the Version2 grouping behaves
 * correctly. The first test runs the same report type and month through MyClass.Process, which
 * takes plain ints, and through Reports.GenerateReport, which takes enums. It then compares report
 * names and item strings. Later tests build rows in memory for ReportFactory and cover null rows
 * and invalid requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SimpleReport.Version1;
using SimpleReport.Version2;
using Xunit;
using Row = SimpleReport.Version2.Row;

namespace SimpleReport.Tests
{
    public class ReportTests
    {
        [Theory]
        [InlineData(ReportType.CompanyVsPrice, Month.January, "Company vs price", "Company 1", "23045.00")]
        [InlineData(ReportType.CompanyVsCity, Month.May, "Company vs city", "Company 2", "City 2")]
        [InlineData(ReportType.CityVsNumberOfDays, Month.July, "City vs number of days", "City 3", "8")]
        [InlineData(ReportType.CompanyVsNumberOfPerson, Month.March, "Company vs number of person", "Company 1", "70")]
        public void BothVersionsGiveTheSameReport(ReportType reportType, Month month, string reportName, string valueName, string value)
        {
            // The enums are cast to int because Process takes numeric codes, so both versions get
            // the same request.
            var result = new MyClass().Process((int)reportType, (int)month, "name 1");
            var report = new Reports().GenerateReport(reportType, month);

            Assert.Equal(reportName, result.Name);
            Assert.Equal(reportName, report.ReportName);
            // Each case expects exactly one item for the chosen month.
            Assert.Equal(new[] { $"{valueName}={value}" }, Describe(report.Items));
            Assert.Equal(Describe(report.Items), result.Items.Select(item => $"{item.ValueName}={item.Value}"));
        }

        [Theory]
        [InlineData(ReportType.CompanyVsPrice, "Company A=30.50|Company B=7.00")]
        [InlineData(ReportType.CompanyVsCity, "Company A=City X; City Y|Company B=City X")]
        [InlineData(ReportType.CityVsNumberOfDays, "City X=3|City Y=4")]
        [InlineData(ReportType.CompanyVsNumberOfPerson, "Company A=8|Company B=6")]
        public void GroupsAndSummarisesTheRowsOfTheMonth(ReportType reportType, string expected)
        {
            // The February row for City Z must be dropped by the January filter, otherwise Company
            // A's figures would include its 99.
            var rows = new List<Row>
            {
                new Row {City = "City X", CompanyName = "Company A", Month = 1, NumberOfDays = 2, NumberOfPerson = 3, Price = 10.5m},
                new Row {City = "City Y", CompanyName = "Company A", Month = 1, NumberOfDays = 4, NumberOfPerson = 5, Price = 20},
                new Row {City = "City X", CompanyName = "Company B", Month = 1, NumberOfDays = 1, NumberOfPerson = 6, Price = 7},
                new Row {City = "City Z", CompanyName = "Company A", Month = 2, NumberOfDays = 9, NumberOfPerson = 9, Price = 99}
            };

            // For example, Company A's price is 10.5 + 20 = 30.50 with two decimals, City X's days
            // are 2 + 1 = 3, and Company A's city list holds both cities joined by "; ".
            var report = new ReportFactory(rows, reportType, Month.January).GetReport();

            Assert.Equal(expected, string.Join("|", Describe(report.Items)));
        }

        [Fact]
        public void NullRowsGiveAReportWithNoItems()
        {
            // Null rows give an empty report rather than an exception.
            var report = new ReportFactory(null, ReportType.CompanyVsPrice, Month.January).GetReport();

            Assert.Empty(report.Items);
        }

        [Fact]
        public void InvalidRequestsAreRefused()
        {
            var reports = new Reports();

            // Report type 5 gives null from Process, while Reports rejects type 0 and month 13
            // with exceptions.
            Assert.Null(new MyClass().Process(5, 1, "name 1"));
            Assert.Throws<NotImplementedException>(() => reports.GenerateReport((ReportType)0, Month.January));
            Assert.Throws<ArgumentOutOfRangeException>(() => reports.GenerateReport(ReportType.CompanyVsPrice, (Month)13));
            // November is a valid month, but its report holds no items.
            Assert.Empty(reports.GenerateReport(ReportType.CompanyVsPrice, Month.November).Items);
        }

        /// <summary>
        /// Turns items into "ValueName=Value" strings so both versions compare as plain sequences.
        /// </summary>
        private static IEnumerable<string> Describe(IEnumerable<ReportItem> items)
        {
            return items.Select(item => $"{item.ValueName}={item.Value}");
        }
    }
}
