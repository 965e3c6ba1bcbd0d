/*
 * Shared base for report definitions. It filters rows to one month and groups them by the
 * Aggregate key, which defaults to company name and can be overridden by subclasses, and it
 * provides the formatting helpers they share.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SimpleReport.Version2
{
    internal abstract class BaseReportDefinition
    {
        public virtual Func<Row, string> Aggregate => row => row.CompanyName;

        protected IEnumerable<IGrouping<string, Row>> GetReportBaseConditions(IList<Row> dataForReport, Month month)
        {
            // Aggregate is read through a virtual property here, so a subclass override changes
            // the grouping.
            return dataForReport.Where(row => row.Month == (int)month).GroupBy(Aggregate);
        }

        protected string GetPriceAsString(decimal price)
        {
            return price.ToString("F");
        }

        protected string GetAsString(IList<string> strings)
        {
            return string.Join("; ", strings);
        }
    }
}
