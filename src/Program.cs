/*
 * Runs the Version1 and Version2 reports for the same case, company versus price in January, and
 * prints each item's name and value to the console. It then waits for a key.
 */
using System;
using SimpleReport.Version1;
using SimpleReport.Version2;

namespace SimpleReport
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            var myClass = new MyClass();
            var result = myClass.Process(1, 1, "name 1");
            // January has a single sample row, so both loops print "Company 1" and then 23045
            // formatted with two decimals.
            foreach (var item in result.Items) {
                Console.WriteLine(item.ValueName);
                Console.WriteLine(item.Value);
            }
            
            var reports = new Reports();
            var report = reports.GenerateReport(ReportType.CompanyVsPrice, Month.January);
            
            foreach (var item in report.Items) {
                Console.WriteLine(item.ValueName);
                Console.WriteLine(item.Value);
            }
            Console.ReadKey();    
        }
    }
}
