/*
 * Holds the rows, report type and month, and validates the month as soon as it is constructed.
 * GetReport picks the definition for the type and runs it over the stored rows. Null data is
 * replaced by an empty list, so such a report comes back with no items.
 */
using System;
using System.Collections.Generic;

namespace SimpleReport.Version2
{
    internal class ReportFactory
    {
        private readonly IList<Row> _dataForReport;
        private readonly ReportType _reportType;
        private readonly Month _month;

        public ReportFactory(IList<Row> dataForReport, ReportType reportType, Month month)
        {
            _dataForReport = dataForReport ?? new List<Row>();
            _reportType = reportType;
            _month = month;

            // Because this check runs in the constructor, an undefined month such as (Month)0 or
            // (Month)13 throws before any report is built.
            Validate();
        }

        public Report GetReport()
        {
            var report = new Report();

            // A new definition object is created on each call, so no state carries over between
            // reports.
            var reportDefinition = GetReportDefinition();

            report.ReportName = reportDefinition.ReportName;
            report.Items = reportDefinition.GetReportItems(_dataForReport, _month);

            return report;
        }

        private IReportDefinition GetReportDefinition()
        {
            switch (_reportType)
            {
                case ReportType.CompanyVsPrice:
                    return new CompanyVsPriceReportDefinition();
                case ReportType.CompanyVsCity:
                    return new CompanyVsCityReportDefinition();
                case ReportType.CityVsNumberOfDays:
                    return new CityVsNumberOfDaysReportDefinition();
                case ReportType.CompanyVsNumberOfPerson:
                    return new CompanyVsNumberOfPersonReportDefinition();
                default:
                    // The report type is not checked in the constructor, so a value outside the
                    // four cases, such as (ReportType)5, fails only here when GetReport runs.
                    throw new NotImplementedException($"Report for type '{_reportType}' is not implemented!");
            }
        }

        private void Validate()
        {
            if (!Enum.IsDefined(typeof(Month), _month))
            {
                throw new ArgumentOutOfRangeException("month");
            }
        }
    }
}
