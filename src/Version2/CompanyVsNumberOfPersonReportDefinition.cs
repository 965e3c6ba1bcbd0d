/*
 * Sums NumberOfPerson per company for the chosen month, using the base definition's default
 * grouping by company name.
 */
using System.Collections.Generic;
using System.Linq;

namespace SimpleReport.Version2
{
    internal class CompanyVsNumberOfPersonReportDefinition : BaseReportDefinition, IReportDefinition
    {
        public string ReportName => "Company vs number of person";

        public IList<ReportItem> GetReportItems(IList<Row> dataForReport, Month month)
        {
            // Example for March: one Company 1 row with 70 persons gives "Company 1" with "70".
            var reportItems = GetReportBaseConditions(dataForReport, month).Select(
                reportItem => new ReportItem
                {
                    ValueName = reportItem.Key,
                    Value = reportItem.Sum(reportValue => reportValue.NumberOfPerson).ToString()
                }).ToList();

            return reportItems;
        }
    }
}
