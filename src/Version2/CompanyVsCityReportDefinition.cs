/*
 * Lists the cities of each company's rows in the given month as one "; "-joined string. Order
 * follows the source rows, and duplicates are kept.
 */
using System.Collections.Generic;
using System.Linq;

namespace SimpleReport.Version2
{
    internal class CompanyVsCityReportDefinition : BaseReportDefinition, IReportDefinition
    {
        public string ReportName => "Company vs city";

        public IList<ReportItem> GetReportItems(IList<Row> dataForReport, Month month)
        {
            // Example for May: the only row is Company 2 in City 2, so the item is "Company 2"
            // with "City 2".
            var reportItems = GetReportBaseConditions(dataForReport, month).Select(
                reportItem => new ReportItem
                {
                    ValueName = reportItem.Key,
                    Value = GetAsString(reportItem.Select(reportValue => reportValue.City).ToList())
                }).ToList();

            return reportItems;
        }
    }
}
