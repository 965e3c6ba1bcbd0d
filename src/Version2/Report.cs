/*
 * Output of a report: its display name and one item per group.
 */
using System.Collections.Generic;

namespace SimpleReport.Version2
{
    public class Report
    {
        public string ReportName { get; set; }

        public IList<ReportItem> Items { get; set; }
    }
}
