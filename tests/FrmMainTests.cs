/*
 * The tests drive FrmMain through FormDriver the way a user would. Each analysis test sets the
 * marker type and table layout, opens a genotype table and a combination file, picks a method,
 * clicks OK, and checks the lines of the CSV result the form writes. Start builds that setup.
 * AssertResult reads one result line as a name, a score and then sample names. The same small SNP
 * and SSR datasets appear in both layouts, so each method is checked against both. The remaining
 * tests check the defaults, which controls are enabled, and the refusals, which they recognise by
 * the captions of the message boxes.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VDP.Tests
{
    public class FrmMainTests
    {
        /// <summary>
        /// SNP calls with loci in rows and samples S1 to S5 in columns. The "--" for S5 at L2 is
        /// the only missing call. s_SnpSamples holds the same calls transposed.
        /// </summary>
        private static readonly string[] s_SnpLoci = { "Locus,S1,S2,S3,S4,S5", "L1,AA,AB,BB,AB,AA", "L2,CC,CT,TT,CC,--", "L3,GG,GG,AA,AG,GG" };
        private static readonly string[] s_SnpSamples = { "Sample,L1,L2,L3", "S1,AA,CC,GG", "S2,AB,CT,GG", "S3,BB,TT,AA", "S4,AB,CC,AG", "S5,AA,--,GG" };
        private static readonly string[] s_SsrLoci = { "Locus,V1,V2,V3,V4", "M1,188/266,188/266,190/266,188/266", "M2,120/120,122/122,120/120,120/120", "M3,90/94,90/94,*/*,90/94" };
        private static readonly string[] s_SsrSamples = { "Sample,M1,M2,M3", "V1,188/266,120/120,90/94", "V2,188/266,122/122,90/94", "V3,190/266,120/120,*/*", "V4,188/266,120/120,90/94" };
        /// <summary>
        /// Each line is a combination name followed by its loci. C3 lists LX, which is a locus in
        /// neither SNP table. K2 has just one locus.
        /// </summary>
        private static readonly string[] s_SnpCombinations = { "C2,L1,L2,L3", "C3,L1,LX" };
        private static readonly string[] s_SsrCombinations = { "K1,M1,M2,M3", "K2,M1" };

        /// <summary>
        /// Starts the form, sets the marker type and layout, opens both files and chooses the method.
        /// </summary>
        private static FormDriver Start(bool blnSSR, bool blnSamplesInRows, string strDataName, string[] strarrData, string[] strarrLoci, string strMethod)
        {
            // Every call builds a new form and a new temporary folder, so callers wrap the
            // returned driver in using.
            FormDriver driver = new FormDriver();
            driver.Check(blnSSR ? "rdbSSR" : "rdbSNP");
            driver.Check(blnSamplesInRows ? "rdbRowSamplesColumnLoci" : "rdbRowLociColumnSamples");
            // Open returns the captions of the message boxes it closed, so an empty list means the
            // file loaded without any dialog.
            Assert.Empty(driver.Open("btnOpenDataCSV", strDataName, strarrData));
            Assert.Empty(driver.Open("btnOpenLociCSV", "loci.csv", strarrLoci));
            driver.Method(strMethod);
            return driver;
        }

        private static void AssertResult(string strLine, string strName, double dblScore, params string[] strarrSamples)
        {
            // A result line is name, score, then any sample names. Skip(2) takes the names, so
            // passing no samples asserts that nothing follows the score.
            string[] strarrParts = strLine.Split(',');
            Assert.Equal(strName, strarrParts[0]);
            // The score is parsed with the invariant culture and compared to four decimal places,
            // so 0.6667 matches two thirds.
            Assert.Equal(dblScore, double.Parse(strarrParts[1], CultureInfo.InvariantCulture), 4);
            Assert.Equal(strarrSamples, strarrParts.Skip(2).ToArray());
        }

        [Fact]
        public void StartShowsDefaultsAndControlsFollowTheChoices()
        {
            using (FormDriver driver = new FormDriver())
            {
                ComboBox cmb = driver.Get<ComboBox>("cmbVarietyIdentifyMethod");
                Assert.Equal(new[] { "TDP", "P-VDP", "C-VDP", "R-VDP", "O-VDP" }, cmb.Items.Cast<string>().ToArray());
                Assert.Equal("R-VDP", cmb.SelectedItem);
                Assert.True(driver.Get<RadioButton>("rdbSNP").Checked);
                Assert.True(driver.Get<RadioButton>("rdbRowLociColumnSamples").Checked);
                Assert.True(driver.Get<TextBox>("txtThresholdLociCount").Enabled);
                Assert.False(driver.Get<TextBox>("txtThresholdLociRate").Enabled);
                Assert.False(driver.Get<Panel>("plSSRsetting").Visible);

                driver.Check("rdbSSR");
                Assert.True(driver.Get<Panel>("plSSRsetting").Visible);
                Assert.Equal("SSR/STR Missing Data Format: */*, ?/?, -/-, /", driver.Get<Label>("labMissingDataFormat").Text);

                driver.Check("rdbThresholdLociRate");
                Assert.False(driver.Get<TextBox>("txtThresholdLociCount").Enabled);
                Assert.True(driver.Get<TextBox>("txtThresholdLociRate").Enabled);

                // The count is set to 3 first so the next assertions show that choosing P-VDP
                // resets it to 0 and disables the box.
                driver.SetText("txtDiffGBCount", "3");
                driver.Method("P-VDP");
                Assert.Equal("0", driver.Get<TextBox>("txtDiffGBCount").Text);
                Assert.False(driver.Get<TextBox>("txtDiffGBCount").Enabled);
            }
        }

        [Fact]
        public void ExitClosesTheForm()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("btnExit");
                // The using block still disposes the form after Exit has already disposed it.
                Assert.True(driver.Form.IsDisposed);
            }
        }

        [Fact]
        public void TdpCountsBbAsHomozygous()
        {
            // C1 is split over two lines of the combination file, yet the test expects a single
            // result line for it.
            using (FormDriver driver = Start(false, false, "snp_loci.csv", s_SnpLoci, new[] { "C1,L1,L2", "C1,L3" }, "TDP"))
            {
                // The parameterless Run also asserts that no message box appeared.
                string[] strarrLines = driver.Run();
                Assert.Single(strarrLines);
                AssertResult(strarrLines[0], "C1", 0.9406);
            }
        }

        [Fact]
        public void CVdpScoresPairsAndMarksUnknownLoci()
        {
            using (FormDriver driver = Start(false, true, "snp_samples.csv", s_SnpSamples, s_SnpCombinations, "C-VDP"))
            {
                string[] strarrLines = driver.Run();
                Assert.Equal(2, strarrLines.Length);
                AssertResult(strarrLines[0], "C2", 0.9);
                // C3 includes LX, and the expected score for it is -2.
                AssertResult(strarrLines[1], "C3", -2);
            }
        }

        [Fact]
        public void RVdpNamesTheSampleWithMoreMissingCalls()
        {
            using (FormDriver driver = Start(false, true, "snp_samples.csv", s_SnpSamples, s_SnpCombinations, "R-VDP"))
            {
                // S5 is the only sample with a missing call among C2's loci.
                AssertResult(driver.Run()[0], "C2", 0.8, "S5");
            }
        }

        [Fact]
        public void TdpLeavesMissingSsrCallsOutOfN()
        {
            using (FormDriver driver = Start(true, false, "ssr_loci.csv", s_SsrLoci, s_SsrCombinations, "TDP"))
            {
                string[] strarrLines = driver.Run();
                AssertResult(strarrLines[0], "K1", 0.609375);
                AssertResult(strarrLines[1], "K2", 0.375);
            }
        }

        [Fact]
        public void OVdpNamesEverySampleOfAnAlikePair()
        {
            using (FormDriver driver = Start(true, true, "ssr_samples.csv", s_SsrSamples, s_SsrCombinations, "O-VDP"))
            {
                string[] strarrLines = driver.Run();
                // V1 and V4 carry identical calls at all three loci, so both are named.
                AssertResult(strarrLines[0], "K1", 0.5, "V1", "V4");
                // K2 has only M1, where V1, V2 and V4 all read 188/266.
                AssertResult(strarrLines[1], "K2", 0.25, "V1", "V2", "V4");
            }
        }

        [Fact]
        public void PVdpScoresCompleteLociAndRefusesMissingCalls()
        {
            using (FormDriver driver = Start(false, false, "snp_loci.csv", s_SnpLoci, new[] { "C4,L1,L3" }, "P-VDP"))
            {
                // C4 uses L1 and L3, which have no missing calls.
                AssertResult(driver.Run()[0], "C4", 0.9);

                // L2 holds S5's "--" call, so with P-VDP the test expects no result file, one
                // "Message" box and "Run error!" in the status bar.
                Assert.Empty(driver.Open("btnOpenLociCSV", "loci.csv", "C1,L1,L2"));
                List<string> lstCaptions;
                Assert.Empty(driver.Run(out lstCaptions));
                Assert.Equal(new[] { "Message" }, lstCaptions);
                Assert.Equal("Run error!", driver.Get<StatusStrip>("statusStrip1").Items["tlabCalTimeSpan"].Text);
            }
        }

        [Fact]
        public void RateThresholdRoundsHalvesUp()
        {
            using (FormDriver driver = Start(true, true, "ssr_samples.csv", s_SsrSamples, s_SsrCombinations, "C-VDP"))
            {
                // Switching to a rate threshold disables the count box. A rate of 0.5 exercises
                // the rounding named in the test.
                driver.Check("rdbThresholdLociRate");
                driver.SetText("txtThresholdLociRate", "0.5");
                string[] strarrLines = driver.Run();
                AssertResult(strarrLines[0], "K1", 0.1667);
                AssertResult(strarrLines[1], "K2", 0.5);
            }
        }

        [Fact]
        public void SsrBasePairToleranceMakesNearAllelesAlike()
        {
            using (FormDriver driver = Start(true, true, "ssr_samples.csv", s_SsrSamples, new[] { "K3,M2" }, "C-VDP"))
            {
                // At M2 the alleles 120 and 122 are 2 bp apart. With a tolerance of 2 the expected
                // score falls from 0.5 to 0.
                AssertResult(driver.Run()[0], "K3", 0.5);
                driver.SetText("txtDiffGBCount", "2");
                AssertResult(driver.Run()[0], "K3", 0);
            }
            // Heterozygous calls: V3 holds V1's alleles swapped, V2 has one allele 2 bp off.
            string[] strarrHeterozygous = { "Sample,M1", "V1,188/266", "V2,190/266", "V3,266/188" };
            // This form uses the heterozygous table, so swapped and near alleles are tested
            // separately from the shared datasets.
            using (FormDriver driver = Start(true, true, "ssr_het.csv", strarrHeterozygous, new[] { "K4,M1" }, "C-VDP"))
            {
                AssertResult(driver.Run()[0], "K4", 0.6667);
                driver.SetText("txtDiffGBCount", "2");
                AssertResult(driver.Run()[0], "K4", 0);
                driver.Method("R-VDP");
                // The tolerance of 2 stays set while the method changes, so these expectations
                // hold with near alleles counted as alike.
                AssertResult(driver.Run()[0], "K4", 0.3333, "V2", "V3");
                driver.Method("O-VDP");
                AssertResult(driver.Run()[0], "K4", 0, "V1", "V2", "V3");
            }
        }

        [Fact]
        public void DataOfTheWrongMarkerTypeIsRefused()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Check("rdbSSR");
                // The form is set to SSR but given SNP calls. The test expects a Warning, an empty
                // path box and both panels still enabled.
                Assert.Equal(new[] { "Warning" }, driver.Open("btnOpenDataCSV", "snp_loci.csv", s_SnpLoci));
                Assert.Equal("", driver.Get<TextBox>("txtDataFilePath").Text);
                Assert.True(driver.Get<Panel>("panel1").Enabled);
                Assert.True(driver.Get<Panel>("panel2").Enabled);
            }
        }

        [Fact]
        public void UnreadableTableIsRefused()
        {
            using (FormDriver driver = new FormDriver())
            {
                // The second row has fewer fields than the header, and the test expects an
                // Information box.
                Assert.Equal(new[] { "Information" }, driver.Open("btnOpenDataCSV", "short.csv", "Locus,S1,S2", "L1,AA,A"));
                Assert.Equal("", driver.Get<TextBox>("txtDataFilePath").Text);
            }
        }

        [Fact]
        public void OkRefusesMissingFilesAndBadThresholds()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Only the data file is loaded, so clicking OK without a combination file gives a
                // Warning and writes nothing.
                Assert.Empty(driver.Open("btnOpenDataCSV", "snp_loci.csv", s_SnpLoci));
                List<string> lstCaptions;
                Assert.Empty(driver.Run(out lstCaptions));
                Assert.Equal(new[] { "Warning" }, lstCaptions);

                Assert.Empty(driver.Open("btnOpenLociCSV", "loci.csv", s_SnpCombinations));
                // An empty, a non-numeric and a negative count are each refused with one Warning
                // and no output file.
                foreach (string strCount in new[] { "", "abc", "-1" })
                {
                    driver.SetText("txtThresholdLociCount", strCount);
                    Assert.Empty(driver.Run(out lstCaptions));
                    Assert.Equal(new[] { "Warning" }, lstCaptions);
                }
            }
        }
    }
}
