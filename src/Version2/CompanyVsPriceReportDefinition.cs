/*
 * Sums Price per company for the chosen month and formats the total with two decimal places.
 */
using System.Collections.Generic;
using System.Linq;

namespace SimpleReport.Version2
{
    internal class CompanyVsPriceReportDefinition : BaseReportDefinition, IReportDefinition
    {
        public string ReportName => "Company vs price";

        public IList<ReportItem> GetReportItems(IList<Row> dataForReport, Month month)
        {
            // Example for January: Company 1 with 23045 gives a value of 23045 shown with two
            // decimals.
            var reportItems = GetReportBaseConditions(dataForReport, month).Select(
                reportItem => new ReportItem
                {
                    ValueName = reportItem.Key,
                    Value = GetPriceAsString(reportItem.Sum(reportValue => reportValue.Price))
                }).ToList();

            return reportItems;
        }
    }
}
