/*
 * Selects the report the factory builds; values 1 to 4 match the codes that Version1 Process
 * accepts, in the same order.
 */
namespace SimpleReport.Version2
{
    public enum ReportType
    {
        CompanyVsPrice = 1,
        CompanyVsCity = 2,
        CityVsNumberOfDays = 3,
        CompanyVsNumberOfPerson = 4
    }
}
