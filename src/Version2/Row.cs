/*
 * One input record: month, company, city, person and day counts, and price. Reports filter these
 * rows by month, then group and sum them.
 */
namespace SimpleReport.Version2
{
    public class Row
    {
        public int Month { get; set; } // 1-12
        public string CompanyName { get; set; }
        public string City { get; set; }
        public int NumberOfPerson { get; set; }
        public int NumberOfDays { get; set; }
        public decimal Price { get; set; }
    }
}
