/*
 * Contract for each report kind: a display name, the key used for grouping, and the method that
 * builds items for one month.
 */
using System;
using System.Collections.Generic;

namespace SimpleReport.Version2
{
    internal interface IReportDefinition
    {
        string ReportName { get; }
        Func<Row, string> Aggregate { get; }
        
        IList<ReportItem> GetReportItems(IList<Row> dataForReport, Month month);
    }
}
