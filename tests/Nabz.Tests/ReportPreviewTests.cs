/*
 * Opens the program's print-preview screens on the seeded data and checks the report text they
 * render. The checks cover which rows each report lists, which values come from the clinic row in
 * TblMatab, and which are printed exactly as passed in.
 */
extern alias nabz;
using Xunit;
using nabz::Nabz.Forms3;

namespace Nabz.Tests
{
    public class ReportPreviewTests
    {
        [Fact]
        public void PrescriptionListsTheVisitsDrugsWithTheClinicFromTblMatab()
        {
            Clinic.Seed();
            // Visit 2 has only drug 2, with count 20 and the dosage seeded for visit 2; the first
            // drug belongs to visits 1 and 4.
            using (var form = Clinic.Show("FrmPrintNoskheh", "2", "علی رضایی"))
            {
                string report = Clinic.Report(form);
                Assert.Contains("Atorvastatin | 20 | روزی 2 عدد", report);
                Assert.DoesNotContain("Aspirin", report);
                Assert.Contains("بیمار: علی رضایی", report);
                Assert.Contains("مطب: مطب نبض", report);
                Assert.Contains("نشانی: تهران، خیابان آزادی", report);
            }
        }

        [Fact]
        public void InvoiceShowsThePriceExactlyAsPassed()
        {
            Clinic.Seed();
            // The price string is printed unchanged, separators and currency included.
            using (var form = Clinic.Show("FrmRptFactorService", "علی رضایی", "1405/09/01", "1,250,000 ریال", "مطب نبض"))
                Assert.Contains("مبلغ: 1,250,000 ریال", Clinic.Report(form));
        }

        [Fact]
        public void SlipTakesTheAddressFromTblMatabNotFromTheField()
        {
            Clinic.Seed();
            var form = (FrmTurnFishPrint)nabz::Nabz.Program.CreateForm(new[] { "FrmTurnFishPrint", "علی رضایی", "1405/09/30", "10:30", "7", "0012345678", "مطب نبض", "قلب", "ویزیت اول" });
            // Set after creation and before Show, yet the report still takes the address from
            // TblMatab.
            form.MatabAddress = "نشانی دیگر";
            form.Show();
            string report = Clinic.Report(form);
            form.Dispose();
            Assert.Contains("نشانی: تهران، خیابان آزادی", report);
            Assert.DoesNotContain("نشانی دیگر", report);
            Assert.Contains("شماره نوبت: 7", report);
            // The national code keeps its leading zeros.
            Assert.Contains("کد ملی: 0012345678", report);
        }

        [Fact]
        public void StatementShowsThePatientsInvoicesAndServicesAndTheTotalsAsPassed()
        {
            Clinic.Seed();
            // The totals are passed as strings and printed as given, not computed from the
            // invoices.
            using (var form = new FrmSouratHesabKolli { PatientID = 2, PatientName = "مریم کاظمی", TxtFMablagh = "1", TxtFDade = "2", TxtFTakhfif = "3", TxtFMande = "4" })
            {
                form.Show();
                string report = Clinic.Report(form);
                // Invoice 3's balance is 900000 - 1000 - 0 = 899000, and visit 4's service fee is
                // 4 * 100000 = 400000.
                Assert.Contains("1405/08/01 | فاکتور 3 | 900000 | 1000 | 0 | 899000", report);
                Assert.Contains("1405/08/20 | تست ورزش | 400000 | شرح 4", report);
                // Visit 1 belongs to patient 1, so neither its invoice nor its service appears.
                Assert.DoesNotContain("فاکتور 1", report);
                Assert.DoesNotContain("ویزیت", report);
                Assert.Contains("جمع مبلغ: 1", report);
                Assert.Contains("جمع پرداختی: 2", report);
                Assert.Contains("جمع تخفیف: 3", report);
                Assert.Contains("مانده: 4", report);
                Assert.Contains("پزشک: دکتر احمدی", report);
            }
        }
    }
}
