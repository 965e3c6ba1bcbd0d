/*
 * Sums NumberOfDays per city for the chosen month, using the base filter and grouping.
 */
using System.Collections.Generic;
using System.Linq;

namespace SimpleReport.Version2
{
    internal class CityVsNumberOfDaysReportDefinition : BaseReportDefinition, IReportDefinition
    {
        public string ReportName => "City vs number of days";

        /// <summary>
        /// Without this override, rows would be grouped by company name like the other reports.
        /// </summary>
        public override System.Func<Row, string> Aggregate => row => row.City;

        public IList<ReportItem> GetReportItems(IList<Row> dataForReport, Month month)
        {
            // Example for January: the only row has City 1 with 5 days, giving one item "City 1"
            // with value "5".
            var reportItems = GetReportBaseConditions(dataForReport, month).Select(
                reportItem => new ReportItem
                {
                    ValueName = reportItem.Key,
                    Value = reportItem.Sum(reportValue => reportValue.NumberOfDays).ToString()
                }).ToList();

            return reportItems;
        }
    }
}
