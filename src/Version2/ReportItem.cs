/*
 * One line of a report: the group key and its aggregated value as text.
 */
namespace SimpleReport.Version2
{
    public class ReportItem
    {
        public string ValueName { get; set; } // value of aggregation
        public string Value { get; set; }
    }
}
