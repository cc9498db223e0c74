/*
 * Main window of a tool that reads a genotype table and a list of locus combinations from CSV
 * files, scores how well each combination tells the samples apart, and writes the scores to a CSV
 * file. Loading the data file fills m_GVLociInfoList with the calls of each sample and seeds
 * m_LociSummary with the locus names. Loading the combination file fills m_SelectedLociIndexList.
 * The OK button checks the settings, builds flat lookup arrays and per-locus missing rate and DP,
 * then calls LociCombinationCheck, which maps names to indices, runs the chosen method for each
 * combination and writes the results. Both files must be loaded before OK, and the marker type and
 * layout used for parsing are locked once a data file is read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace VDP
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Split point for SNP codes: a code above this value is counted as a hybrid (heterozygous)
        /// call, both when the data file is loaded and in CountBySNPLoci. Every
        /// two-different-letter code below (AC, AG, AT, CG, CT, GT, AB) is above 14, and every
        /// same-letter code (AA, CC, GG, TT, BB) is below it.
        /// </summary>
        private const byte c_CZ = 14;
        /// <summary>
        /// Code for a missing SNP call. Comparisons skip any locus where either sample has this
        /// code, and load counts it in NullTypeCount.
        /// </summary>
        private const byte c_2Null = 1;
        private const byte c_AA = 3;
        private const byte c_AA2 = 9;
        private const byte c_AC = 15;
        private const byte c_AG = 21;
        private const byte c_AT = 33;
        private const byte c_CC = 5;
        private const byte c_CC2 = 25;
        private const byte c_CG = 35;
        private const byte c_CT = 55;
        private const byte c_GG = 7;
        private const byte c_GG2 = 49;
        private const byte c_GT = 77;
        private const byte c_TT = 11;
        private const byte c_TT2 = 121;
        private const byte c_BB = 13;
        private const byte c_BB2 = 169;
        private const byte c_AB = 39;

        /// <summary>
        /// Full path of the chosen data file. WriteResultToCSV takes the output file name from its
        /// name without the extension.
        /// </summary>
        private string m_DataPath;//data file path
        private string m_LociPath;//loci combination file path
        /// <summary>
        /// One DataInfo per sample. Each sample's LociInfo list holds the loci in the same order,
        /// so locus index k means the same locus for every sample.
        /// </summary>
        private List<DataInfo> m_GVLociInfoList = null;//data storage
        /// <summary>
        /// One entry per locus, in the order of the first sample's loci. Names are filled at load;
        /// MissingRate and DP are filled by CountBySNPLoci or CountBySSRLoci when OK is pressed.
        /// </summary>
        private List<LociSummaryInfo> m_LociSummary = null;//loci summary collection
        /// <summary>
        /// One entry per combination name from the loci file, in order of first appearance. Each
        /// entry's VDP and UnIdentifySampleName are reset and refilled on every run.
        /// </summary>
        private List<CheckLociInfo> m_SelectedLociIndexList = null;//loci combination collection
        /// <summary>
        /// Indexed [sample, locus, allele]. A missing SSR call stays as 0 in both allele slots, and
        /// the comparisons treat a 0 allele as missing.
        /// </summary>
        private int[, ,] m_SSRintTypeForLC = null;//Int type array of loci combination for fast VDP calculate
        /// <summary>
        /// Indexed [sample, locus], holding the codes from SNPTypeStringToByteByPN. The pairwise
        /// loops read this array instead of walking the object lists.
        /// </summary>
        private byte[,] m_SNPbytTypeForLC = null;//Byte type array of loci combination for fast VDP calculate
        /// <summary>
        /// Two samples count as not told apart when the number of loci that differ between them is
        /// below this value. With the default of 1, that means only when no compared locus differs.
        /// </summary>
        private int m_ThresholdLociCount = 0;
        /// <summary>
        /// Fraction of a combination's loci. In rate mode LociCombinationCheck turns it into
        /// m_ThresholdLociCount for each combination.
        /// </summary>
        private double m_ThresholdLociRate = 0;
        /// <summary>
        /// Tolerance for SSR allele sizes: two alleles differ only when their sizes are more than
        /// this many apart.
        /// </summary>
        private int m_DiffGBCount = 0;//different of base counts
        /// <summary>
        /// Exact tokens, compared after trimming, that mark a missing SSR cell. They are filled in
        /// FrmMain_Load.
        /// </summary>
        private List<string> m_NULLValueSign = null;
        /// <summary>
        /// Snapshot of the locus names in m_LociSummary order, built by SetLociName.
        /// LociCombinationCheck searches it to turn names into indices.
        /// </summary>
        private string[] m_LociName = null;

        public FrmMain()
        {
            InitializeComponent();
        }

        #region UI

        /// <summary>
        /// Form initialization
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The order of these items matters: LociCombinationCheck and
            // cmbVarietyIdentifyMethod_SelectedIndexChanged switch on SelectedIndex, so index 0 is
            // TDP through index 4, which is O-VDP.
            cmbVarietyIdentifyMethod.Items.Add("TDP");
            cmbVarietyIdentifyMethod.Items.Add("P-VDP");
            cmbVarietyIdentifyMethod.Items.Add("C-VDP");
            cmbVarietyIdentifyMethod.Items.Add("R-VDP");
            cmbVarietyIdentifyMethod.Items.Add("O-VDP");
            // Index 3 selects R-VDP as the default. Setting it raises SelectedIndexChanged, and
            // because the index is not 1 the bp box stays enabled.
            cmbVarietyIdentifyMethod.SelectedIndex = 3;

            // Setting these raises the CheckedChanged handlers, which set the missing-format text,
            // hide the SSR panel for SNP and enable only the count threshold box.
            rdbSNP.Checked = true;
            rdbRowLociColumnSamples.Checked = true; 
            rdbThresholdLociCount.Checked = true;

            // SSR missing tokens. SNP missing calls are recognised by SNPTypeStringToByteByPN
            // instead.
            m_NULLValueSign = new List<string>();
            m_NULLValueSign.Add("?/?");
            m_NULLValueSign.Add("*/*");
            m_NULLValueSign.Add("-/-");
            m_NULLValueSign.Add("/");

            txtDiffGBCount.Text = "0";
            txtThresholdLociRate.Text = "0.05";
            txtThresholdLociCount.Text = "1";
        }

        /// <summary>
        /// convert Nucleotide base type to byte by population type
        /// </summary>
        private byte SNPTypeStringToByteByPN(string mstrType)
        {
            // Turns a two-character SNP call into a code, treating both orders of a pair alike, so
            // "CA" and "AC" both give c_AC. Missing marks give c_2Null. Any other string leaves
            // the code at 0, which is neither the missing code nor above c_CZ. Callers pass only
            // the first two characters of a cell, so a "---" cell arrives as "--".
            byte mTypeValue = 0;
            switch (mstrType)
            {
                case "**":
                case "??":
                case "--":
                case "---":
                    mTypeValue = c_2Null; break;
                case "AA":
                    mTypeValue = c_AA; break;
                case "AC":
                case "CA":
                    mTypeValue = c_AC; break;
                case "AG":
                case "GA":
                    mTypeValue = c_AG; break;
                case "AT":
                case "TA":
                    mTypeValue = c_AT; break;
                case "CC":
                    mTypeValue = c_CC; break;
                case "CG":
                case "GC":
                    mTypeValue = c_CG; break;
                case "CT":
                case "TC":
                    mTypeValue = c_CT; break;
                case "GG":
                    mTypeValue = c_GG; break;
                case "GT":
                case "TG":
                    mTypeValue = c_GT; break;
                case "TT":
                    mTypeValue = c_TT; break;
                case "BB":
                    mTypeValue = c_BB; break;
                case "AB":
                case "BA":
                    mTypeValue = c_AB; break;
                default://{"NN", "A ", "C ", "G ", "T "}
                    break;
            }

            return mTypeValue;
        }

        /// <summary>
        /// Open data file to current form
        /// </summary>
        private void btnOpenDataCSV_Click(object sender, EventArgs e)
        {
            // Marker type and layout panels are locked once a file is picked, so the settings used
            // to parse the file cannot change before OK. Every failure path below turns them back
            // on.
            panel1.Enabled = false;
            panel2.Enabled = false;

            ofdOpenDataSource.Filter = "CSV File(*.csv)|*.csv|All File(*.*)|*.*";
            ofdOpenDataSource.RestoreDirectory = true;
            ofdOpenDataSource.FilterIndex = 1;
            if (ofdOpenDataSource.ShowDialog() == DialogResult.OK)
            {
                m_DataPath = ofdOpenDataSource.FileName;
                txtDataFilePath.Text = m_DataPath;
            }
            else
            {
                // On cancel the path is cleared. The text box being empty is what btnOK_Click
                // checks to refuse a run.
                panel1.Enabled = true;
                panel2.Enabled = true;

                m_DataPath = "";
                txtDataFilePath.Text = "";
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            int i = 0;
            string mstrMessage = "";
            // Turns false when column 1 of a data row has the wrong shape for the chosen marker
            // type. Reading then stops and a warning is shown.
            bool blnBelongType = true;//data type with Marker Type 

            System.IO.StreamReader file = null;
            try
            {
                if (System.IO.File.Exists(m_DataPath))
                {
                    // A new reader is made on each load, and closed in the catch block too.
                    file = new System.IO.StreamReader(m_DataPath);

                    // Both lists are rebuilt on every load, so nothing from an earlier file
                    // survives.
                    m_GVLociInfoList = new List<DataInfo>();
                    m_LociSummary = new List<LociSummaryInfo>();

                    string strLine;

                    string[] strarrLociNames = new string[1];
                    string[] strarrSampleNames = new string[1];
                    string[] lineArrs = new string[1];

                    // Four parsing branches follow: samples in rows or loci in rows, each with SNP
                    // or SSR. In all of them, cell 0 of the header and of each row is a label, not
                    // a call.
                    if (rdbRowSamplesColumnLoci.Checked)
                    {
                        if (rdbSNP.Checked)
                        {
                            while ((strLine = file.ReadLine()) != null)
                            {
                                if (i == 0)//first line of data
                                {
                                    // Header of the samples-in-rows layout: cell j names the locus
                                    // whose calls sit in column j. These names are not trimmed, so
                                    // they must match the trimmed names in the loci file exactly.
                                    strarrLociNames = strLine.Split(',');
                                }
                                else//other line of data
                                {
                                    lineArrs = strLine.Split(',');
                                    //if data belong SNP type, but data include "/"
                                    if (lineArrs[1].Contains("/"))
                                    {
                                        blnBelongType = false;
                                        break;
                                    }

                                    DataInfo item = new DataInfo();
                                    item.SampleName = lineArrs[0].Trim();
                                    item.LociInfo = new List<LociInfo>();

                                    for (int j = 1; j < lineArrs.Length; j++)
                                    {
                                        LociInfo li = new LociInfo();
                                        li.Name = strarrLociNames[j];
                                        // Only the first two characters of a SNP cell are used. A
                                        // cell shorter than two characters makes Substring throw,
                                        // which ends in the catch block.
                                        string strSubData = lineArrs[j].Substring(0, 2);//Marker base type
                                        li.bType = SNPTypeStringToByteByPN(strSubData);
                                        // A missing call is stored as "--", whatever mark it had
                                        // in the file, and counted toward the sample's
                                        // NullTypeCount. That count is later used by RVDPForLC to
                                        // decide which twin to drop.
                                        if (li.bType == c_2Null)//this type contains 3 kinds of null
                                        {
                                            item.NullTypeCount++;
                                            li.strType = "--";
                                        }
                                        else
                                        {
                                            li.strType = strSubData;
                                            // Hybrid calls are counted per sample across all loci,
                                            // using the c_CZ split.
                                            if (li.bType > c_CZ)
                                            {
                                                item.HybridTypeCount++;
                                            }
                                        }
                                        item.LociInfo.Add(li);
                                    }
                                    m_GVLociInfoList.Add(item);
                                }
                                i++;
                            }
                        }
                        else//rdbSSR.Checked
                        {
                            while ((strLine = file.ReadLine()) != null)
                            {
                                if (i == 0)//first line of data
                                {
                                    strarrLociNames = strLine.Split(',');
                                }
                                else//other line of data
                                {
                                    lineArrs = strLine.Split(',');

                                    //if data belong SSR type, but data don't include "/"
                                    if (!lineArrs[1].Contains("/"))
                                    {
                                        blnBelongType = false;
                                        break;
                                    }

                                    DataInfo item = new DataInfo();
                                    item.SampleName = lineArrs[0].Trim();
                                    item.LociInfo = new List<LociInfo>();

                                    for (int j = 1; j < lineArrs.Length; j++)
                                    {
                                        LociInfo li = new LociInfo();
                                        li.Name = strarrLociNames[j];
                                        li.iType = new int[2];

                                        // SSR cells are trimmed before the missing-token check, so
                                        // " -/- " is still treated as missing.
                                        string strSubData = lineArrs[j].Trim();
                                        bool blnNullValue = false;
                                        for (int m = 0, n = m_NULLValueSign.Count; m < n; m++)
                                        {
                                            //checking null value
                                            if (strSubData == m_NULLValueSign[m])
                                            {
                                                // A missing SSR call has an empty strType and leaves
                                                // iType at {0,0}. CountBySSRLoci uses the empty
                                                // string to spot it, and the comparison methods use
                                                // the zeros.
                                                li.strType = "";
                                                item.NullTypeCount++;
                                                blnNullValue = true;
                                                break;
                                            }
                                        }
                                        if (!blnNullValue)
                                        {
                                            li.strType = strSubData;
                                            // Splits at the first "/": "188/266" gives iType {188,
                                            // 266}. A non-number on either side makes
                                            // Convert.ToInt32 throw, which ends in the catch
                                            // block.
                                            li.iType[0] = Convert.ToInt32(strSubData.Substring(0, strSubData.IndexOf("/")));
                                            li.iType[1] = Convert.ToInt32(strSubData.Substring(strSubData.IndexOf("/") + 1, strSubData.Length - strSubData.IndexOf("/") - 1));
                                        }
                                        item.LociInfo.Add(li);
                                    }
                                    m_GVLociInfoList.Add(item);
                                }
                                i++;
                            }
                        }
                    }
                    else//Loci Name in Column
                    {
                        if (rdbSNP.Checked)
                        {
                            while ((strLine = file.ReadLine()) != null)
                            {
                                if (i == 0)//first line of data
                                {
                                    // Header of the loci-in-rows layout: every cell after the
                                    // first is a sample name. All samples are created here, before
                                    // any call is read, so later rows can add to them by column
                                    // index.
                                    strarrSampleNames = strLine.Split(',');//0 column is loci name
                                    for (int j = 1, l = strarrSampleNames.Length; j < l; j++)
                                    {
                                        DataInfo item = new DataInfo();
                                        item.SampleName = strarrSampleNames[j].Trim();
                                        item.LociInfo = new List<LociInfo>();
                                        m_GVLociInfoList.Add(item);
                                    }
                                }
                                else//other line of data
                                {
                                    lineArrs = strLine.Split(',');
                                    //if data belong SNP type, but data include "/"
                                    if (lineArrs[1].Contains("/"))
                                    {
                                        blnBelongType = false;
                                        break;
                                    }

                                    for (int j = 1, l = lineArrs.Length; j < l; j++)
                                    {
                                        LociInfo li = new LociInfo();
                                        // In this layout the locus name is cell 0 of each row, and
                                        // it is trimmed.
                                        li.Name = lineArrs[0].Trim();//0 column is Loci name
                                        string strSubData = lineArrs[j].Substring(0, 2);//Marker base type
                                        li.bType = SNPTypeStringToByteByPN(strSubData);
                                        if (li.bType == c_2Null)//this type contains 3 kinds of null
                                        {
                                            li.strType = "--";
                                            // Column j belongs to sample j - 1 because header cell
                                            // 0 is the label column. A row with more cells than
                                            // the header makes this index run past the list and
                                            // ends in the catch block.
                                            m_GVLociInfoList[j - 1].NullTypeCount++;
                                        }
                                        else
                                        {
                                            li.strType = strSubData;
                                            if (li.bType > c_CZ)
                                            {
                                                m_GVLociInfoList[j - 1].HybridTypeCount++;
                                            }
                                        }
                                        m_GVLociInfoList[j - 1].LociInfo.Add(li);
                                    }
                                }
                                i++;
                            }
                        }
                        else//rdbSSR.Checked
                        {
                            while ((strLine = file.ReadLine()) != null)
                            {
                                if (i == 0)//first line of data
                                {
                                    // Same sample set-up as the SNP branch. From here on, each row
                                    // adds one SSR locus to every sample.
                                    strarrSampleNames = strLine.Split(',');
                                    for (int j = 1, l = strarrSampleNames.Length; j < l; j++)
                                    {
                                        DataInfo item = new DataInfo();
                                        item.SampleName = strarrSampleNames[j].Trim();
                                        item.LociInfo = new List<LociInfo>();
                                        m_GVLociInfoList.Add(item);
                                    }
                                }
                                else//other line of data
                                {
                                    lineArrs = strLine.Split(',');

                                    //if data belong SSR type, but data don't include "/"
                                    if (!lineArrs[1].Contains("/"))
                                    {
                                        blnBelongType = false;
                                        break;
                                    }

                                    for (int j = 1, l = lineArrs.Length; j < l; j++)
                                    {
                                        LociInfo li = new LociInfo();
                                        // The locus name is cell 0 of the row. The same
                                        // missing-token and "a/b" parsing as the samples-in-rows
                                        // SSR branch follows.
                                        li.Name = lineArrs[0].Trim();
                                        li.iType = new int[2];

                                        string strSubData = lineArrs[j].Trim();
                                        bool blnNullValue = false;
                                        for (int m = 0, n = m_NULLValueSign.Count; m < n; m++)
                                        {
                                            //checking null value
                                            if ( strSubData == m_NULLValueSign[m])
                                            {
                                                li.strType = "";
                                                m_GVLociInfoList[j - 1].NullTypeCount++;
                                                blnNullValue = true;
                                                break;
                                            }
                                        }
                                        if (!blnNullValue)
                                        {
                                            li.strType = strSubData;
                                            li.iType[0] = Convert.ToInt32(strSubData.Substring(0, strSubData.IndexOf("/")));
                                            li.iType[1] = Convert.ToInt32(strSubData.Substring(strSubData.IndexOf("/") + 1, strSubData.Length - strSubData.IndexOf("/") - 1));
                                        }
                                        m_GVLociInfoList[j - 1].LociInfo.Add(li);
                                    }
                                }
                                i++;
                            }
                        }
                    }

                    if (blnBelongType)
                    {
                        // Locus names and their order are taken from the first sample, and this
                        // order defines every locus index used later. If no sample was read, index
                        // 0 throws and the catch block reports a read error.
                        for (int j = 0, l = m_GVLociInfoList[0].LociInfo.Count; j < l; j++)
                        {
                            LociInfo li = m_GVLociInfoList[0].LociInfo[j];
                            LociSummaryInfo item = new LociSummaryInfo();
                            item.Name = li.Name;
                            m_LociSummary.Add(item);
                        }
                    }
                    else
                    {
                        // On a type mismatch the path box is cleared, which blocks btnOK_Click.
                        // The lists keep whatever was parsed before the bad row.
                        MessageBox.Show("Data don't match marker type, please change another source！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtDataFilePath.Text = "";
                        panel1.Enabled = true;
                        panel2.Enabled = true;

                        btnOpenDataCSV.Focus();
                    }
                    file.Close();
                }
                else
                {
                    MessageBox.Show("File not exit, please change another source！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDataFilePath.Text = "";
                    panel1.Enabled = true;
                    panel2.Enabled = true;

                    btnOpenDataCSV.Focus();
                }
                this.Cursor = Cursors.Default;
            }
            catch
            {
                if (file != null)
                {
                    file.Close();
                }
                this.Cursor = Cursors.Default;
                // mstrMessage is always empty here, so the message shows only the fixed text.
                string strMessage = string.Format("Reading file error, please contract designer！{0}", mstrMessage);
                MessageBox.Show(strMessage, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDataFilePath.Text = "";
                panel1.Enabled = true;
                panel2.Enabled = true;

                btnOpenDataCSV.Focus();
            }
        }

        /// <summary>
        /// open parameter setting file
        /// </summary>
        private void btnOpenLociCSV_Click(object sender, EventArgs e)
        {
            ofdOpenDataSource.Filter = "CSV file(*.csv)|*.csv|all file(*.*)|*.*";
            ofdOpenDataSource.RestoreDirectory = true;
            ofdOpenDataSource.FilterIndex = 1;
            if (ofdOpenDataSource.ShowDialog() == DialogResult.OK)
            {
                m_LociPath = ofdOpenDataSource.FileName;
                txtLociFilePath.Text = m_LociPath;
            }
            else
            {
                m_LociPath = "";
                txtLociFilePath.Text = "";
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            string mstrMessage = "";

            System.IO.StreamReader file = null;
            try
            {
                // The combination list is replaced before the file is even checked. A missing or
                // unreadable file therefore leaves an empty list.
                m_SelectedLociIndexList = new List<CheckLociInfo>();

                if (System.IO.File.Exists(m_LociPath))
                {
                    file = new System.IO.StreamReader(m_LociPath);
                    string strLine;
                    string[] lineArrs = new string[1];
                    string strLCName;
                    while ((strLine = file.ReadLine()) != null)
                    {
                        lineArrs = strLine.Split(',');
                        // Each line is: combination name, then locus names. Blank cells are
                        // skipped, so trailing commas add nothing.
                        strLCName = lineArrs[0].Trim();

                        // With an empty list, the first line always starts a new combination. This
                        // matches the not-found path below.
                        if (m_SelectedLociIndexList.Count == 0)
                        {
                            CheckLociInfo item = new CheckLociInfo();
                            item.LCName = strLCName;
                            item.SelLociNo = new List<int>();
                            item.SelLociName = new List<string>();
                            item.UnIdentifySampleName = new List<string>();
                            for (int i = 1, e1 = lineArrs.Length; i < e1; i++)
                            {
                                if (lineArrs[i].Trim() != "")
                                {
                                    item.SelLociName.Add(lineArrs[i].Trim());
                                }
                            }
                            m_SelectedLociIndexList.Add(item);
                        }
                        else
                        {
                            bool blnAlready = false;
                            for (int i = 0, l = m_SelectedLociIndexList.Count; i < l; i++)
                            {
                                // Lines that repeat a combination name add their loci to the
                                // existing entry. A combination can therefore span several lines,
                                // for example "C1,L1,L2" and "C1,L3" give C1 = L1, L2, L3.
                                if (m_SelectedLociIndexList[i].LCName == strLCName)
                                {
                                    blnAlready = true;
                                    for (int j = 1; j < lineArrs.Length; j++)
                                    {
                                        if (lineArrs[j].Trim() != "")
                                        {
                                            m_SelectedLociIndexList[i].SelLociName.Add(lineArrs[j].Trim());
                                        }
                                    }
                                    break;
                                }
                            }
                            if (!blnAlready)
                            {
                                // A new name becomes a new combination at the end of the list, so
                                // output order follows the order in which names first appear.
                                CheckLociInfo item = new CheckLociInfo();
                                item.LCName = strLCName;
                                item.SelLociNo = new List<int>();
                                item.SelLociName = new List<string>();
                                item.UnIdentifySampleName = new List<string>();
                                for (int i = 1, j = lineArrs.Length; i < j; i++)
                                {
                                    if (lineArrs[i].Trim() != "")
                                    {
                                        item.SelLociName.Add(lineArrs[i].Trim());
                                    }
                                }
                                m_SelectedLociIndexList.Add(item);
                            }
                        }
                    }
                    file.Close();
                }
                else
                {
                    MessageBox.Show("File not exit, please change another source！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtLociFilePath.Text = "";
                    btnOpenLociCSV.Focus();
                }
            }
            catch
            {
                if (file != null)
                {
                    file.Close();
                }
                this.Cursor = Cursors.Default;
                string strMessage = string.Format("Reading file error, please contract designer！{0}", mstrMessage);
                MessageBox.Show(strMessage, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Reset after the try block as well as in the catch, so the wait cursor ends on both
            // the success and the missing-file paths.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// chagne getting ThresholdLociRate method
        /// </summary>
        private void rdbThresholdLociRate_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to both threshold radio buttons, so it runs for either change. Only the box
            // for the selected mode can be edited. btnOK_Click still parses both boxes.
            if (rdbThresholdLociCount.Checked)
            {
                txtThresholdLociCount.Enabled = true;
                txtThresholdLociRate.Enabled = false;
            }
            else
            {
                txtThresholdLociCount.Enabled = false;
                txtThresholdLociRate.Enabled = true;
            }
        }

        #endregion

        #region screening of loci combination

        /// <summary>
        /// compute the ssr feature value of the loci
        /// </summary>
        private void CountBySSRLoci()
        {
            // Stays empty, so the error message shows only the fixed text.
            string strMessage = "";

            try
            {
                // For each locus, counts how often each distinct SSR genotype string appears among
                // the samples, skipping missing calls. It then sets MissingRate and DP = 1 -
                // sum(count^2) / nonMissing^2. Example: four non-missing calls, three "188/266"
                // and one "190/266", give DP = 1 - (9 + 1) / 16 = 0.375.
                int iSampleCount = m_GVLociInfoList.Count;//sample counts
                for (int j = 0, k = m_LociSummary.Count; j < k; j++)
                {
                    LociSummaryInfo lsi = m_LociSummary[j];
                    AlleleInfo ai = new AlleleInfo();
                    GenotypeInfo gi = new GenotypeInfo();
                    ai.AlleleNameList = new List<int>();
                    ai.AlleleCountList = new List<int>();
                    gi.GNameList = new List<string>();
                    gi.GCountList = new List<int>();
                    // Divided into a rate at the end.
                    double MissingCount = 0;
                    double DP2 = 0;
                    double NonMissingCount = 0;
                    for (int i = 0; i < iSampleCount; i++)
                    {
                        // Genotypes are compared as whole strings, so "188/266" and "266/188"
                        // count as two different genotypes here.
                        string strGType = m_GVLociInfoList[i].LociInfo[j].strType;
                        if (strGType != "")//genotype info
                        {
                            int iGCount = gi.GNameList.Count;
                            if (iGCount == 0)
                            {
                                gi.GNameList.Add(strGType);
                                gi.GCountList.Add(1);
                            }
                            else
                            {
                                // Counts the list entries that differ from this genotype. If every
                                // entry differs, the genotype is new and gets its own slot.
                                // Otherwise the one matching entry has already been incremented
                                // inside the loop.
                                int bln = 0;
                                for (int m = 0; m < iGCount; m++)
                                {
                                    if (gi.GNameList[m] != strGType)//is not exit in list
                                    {
                                        bln++;
                                    }
                                    else//is exit in list
                                    {
                                        gi.GCountList[m] = gi.GCountList[m] + 1;
                                    }
                                }
                                if (bln == iGCount)//genotype name not yet in list
                                {
                                    gi.GNameList.Add(strGType);
                                    gi.GCountList.Add(1);
                                }
                            }
                        }
                        else//missing value
                        {
                            MissingCount++;
                        }
                    }

                    NonMissingCount = iSampleCount - MissingCount;
                    // Integer division is avoided because MissingCount is a double. For example, 2
                    // missing out of 8 samples gives 0.25.
                    lsi.MissingRate = MissingCount / iSampleCount;

                    for (int i = 0, l = gi.GNameList.Count; i < l; i++)
                    {
                        // Each genotype adds its squared share of the non-missing calls. The
                        // shares' squares summed give the chance that two random calls match.
                        DP2 = DP2 + gi.GCountList[i] * gi.GCountList[i] / (NonMissingCount * NonMissingCount);
                    }

                    lsi.DP = 1 - DP2;
                }
            }
            catch
            {
                strMessage = string.Format("SSR Loci statistics error, please contact designer！{0}", strMessage);
                MessageBox.Show(strMessage, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// compute the snp feature value of the loci
        /// </summary>
        private bool CountBySNPLoci()
        {
            string strMessage = "";

            try
            {
                // Per locus, counts SNP calls in three slots: slot 0 is the first homozygous code
                // seen, slot 2 is a second homozygous code, and slot 1 is the first hybrid code.
                // It then sets MissingRate and DP from the squared counts. It returns false, after
                // a message, if anything throws.
                int iSampleCount = m_GVLociInfoList.Count;//sample counts
                for (int j = 0, k = m_LociSummary.Count; j < k; j++)
                {
                    LociSummaryInfo lsi = m_LociSummary[j];
                    // A struct array starts with Type 0 and Count 0 in every slot, so a Type of 0
                    // means the slot has not been taken yet.
                    LociTypeInfo[] lti = new LociTypeInfo[3]; //SNP has up to 3 types
                    int MissingCount = 0;
                    for (int i = 0; i < iSampleCount; i++)
                    {
                        byte bGType = m_GVLociInfoList[i].LociInfo[j].bType;//genotype info
                        if (bGType == c_2Null)//missing value
                        {
                            MissingCount++;
                        }
                        else if (bGType > c_CZ)//Hybrid type
                        {
                            if (lti[1].Type == 0)//type has not value
                            {
                                lti[1].Type = bGType;
                                lti[1].Count++;
                            }
                            else if (lti[1].Type == bGType)//type has already been
                            {
                                lti[1].Count++;
                            }
                        }
                        else//Homozygous type
                        {
                            if (lti[0].Type == 0)//type has not value
                            {
                                lti[0].Type = bGType;
                                lti[0].Count++;
                            }
                            else if (lti[0].Type == bGType)//type has already been
                            {
                                lti[0].Count++;
                            }
                            else//second homozygous type
                            {
                                if (lti[2].Type == 0)
                                {
                                    lti[2].Type = bGType;
                                    lti[2].Count++;
                                }
                                else if (lti[2].Type == bGType)
                                {
                                    lti[2].Count++;
                                }
                            }
                        }
                    }
                    double NonMissingCount = iSampleCount - MissingCount;
                    lsi.MissingRate = Convert.ToDouble(MissingCount) / iSampleCount;

                    // Example: 10 samples, 1 missing, with AA x5, AG x2, GG x2. That gives DP = 1
                    // - (25 + 4 + 4) / 81 = 48/81, about 0.593. The 1.0 factors make each product
                    // a double.
                    lsi.DP = 1 - (1.0 * lti[0].Count * lti[0].Count + 1.0 * lti[1].Count * lti[1].Count + 1.0 * lti[2].Count * lti[2].Count) / (NonMissingCount * NonMissingCount);

                }

                return true;
            }
            catch
            {
                strMessage = string.Format("SNP Loci statistics error, please contact designer！{0}", strMessage);
                MessageBox.Show(strMessage, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// TDP(Total Discrimination Probability)
        /// </summary>
        private double TDPForLC(int[] mElementIndexs)
        {
            // Combines the per-locus DP values as independent chances: TDP = 1 - product of (1 -
            // DP). Example: DP values 0.5 and 0.6 give 1 - 0.5 * 0.4 = 0.8. It uses only
            // m_LociSummary, so the thresholds and the bp setting have no effect on it.
            double multiMulti = 1;
            for (int i = 0, j = mElementIndexs.Length; i < j; i++)
            {
                multiMulti = multiMulti * (1 - m_LociSummary[mElementIndexs[i]].DP);
            }
            return 1 - multiMulti;
        }

        /// <summary>
        /// Convert ssr type to int[,,]
        /// </summary>
        private void SetSSRIntTypeForLC()
        {
            // Copies every sample's SSR alleles into a rectangular array. It assumes every sample
            // has m_LociSummary.Count loci, which the loaders produce for well-formed files. Must
            // run before CVDPForLC, RVDPForLC or OVDPForLC in SSR mode.
            int n = m_GVLociInfoList.Count;
            int m = m_LociSummary.Count;
            m_SSRintTypeForLC = new int[n, m, 2];

            for (int i = 0, j = n; i < j; i++)
            {
                for (int k = 0, l = m; k < l; k++)
                {
                    LociInfo li = m_GVLociInfoList[i].LociInfo[k];
                    m_SSRintTypeForLC[i, k, 0] = li.iType[0];
                    m_SSRintTypeForLC[i, k, 1] = li.iType[1];
                }
            }
        }

        /// <summary>
        /// Convert snp type to byte[,]
        /// </summary>
        private void SetSNPbytTypeForLC()
        {
            // Same flattening for SNP codes. Must run before the pairwise methods in SNP mode.
            int n = m_GVLociInfoList.Count;
            int m = m_LociSummary.Count;
            m_SNPbytTypeForLC = new byte[n, m];

            for (int i = 0, j = n; i < j; i++)
            {
                for (int k = 0, l = m; k < l; k++)
                {
                    LociInfo li = m_GVLociInfoList[i].LociInfo[k];
                    m_SNPbytTypeForLC[i, k] = li.bType;
                }
            }
        }

        /// <summary>
        /// Gets the number of combinations
        /// </summary>
        public static int CalCombinationCount(int m, int n)
        {
            // Computes C(m, n) as the product (m-n+1)...m divided by n!, using int arithmetic. For
            // example, C(5, 2) = (4 * 5) / 2 = 10, and C(k, 1) = k. When m < n the product
            // includes 0, so C(1, 2) = 0.
            int iFenZi = 1;
            int iFenMu = 1;

            // Returns -1 for any n above 30. In this file the method is only called with n = 1 or
            // 2.
            if (n > 30)
            {
                return -1;
            }

            for (int i = m - n + 1; i <= m; i++)
            {
                iFenZi = iFenZi * i;
            }

            for (int i = 1; i <= n; i++)
            {
                iFenMu = iFenMu * i;
            }

            return iFenZi / iFenMu;
        }

        public static double CalProbabilityofVarietyIdentity(List<RepeatTypeInfo> mlstRT)
        {
            // Counts the share of sample pairs whose combined genotype strings differ: 1 -
            // sum(C(RepeatType, 2) * TypeCount) / C(total samples, 2). Example: strings A, A, B,
            // C, C give groups {repeat 2: 2 strings, repeat 1: 1 string}. That is sum = 1 * 2 + 0
            // * 1 = 2 and total = 5, so the result is 1 - 2 / 10 = 0.8.
            double dblPVariety = 0;
            double dblSum = 0.0;
            int iSum = 0;

            for (int i = 0, j = mlstRT.Count; i < j; i++)
            {
                dblSum = dblSum + CalCombinationCount(mlstRT[i].RepeatType, 2) * CalCombinationCount(mlstRT[i].TypeCount, 1);
                // Rebuilds the sample count from the groups, since RepeatType times TypeCount is
                // the number of samples in each group.
                iSum = iSum + mlstRT[i].RepeatType * mlstRT[i].TypeCount;
            }
            dblPVariety = 1 - dblSum / CalCombinationCount(iSum, 2);

            return dblPVariety;
        }

        /// <summary>
        /// PVDP(Probability of variety identity method)
        /// </summary>
        private double PVDPForLC(int[] mElementIndexs)
        {
            double dblPVariety = 0;
            string[] strarrType = new string[m_GVLociInfoList.Count];
            List<string> lstrType = new List<string>();
            List<int> lstrRepeatNum = new List<int>();
            List<RepeatTypeInfo> lRepeatTypeInfo = new List<RepeatTypeInfo>();

            //has missig rate
            for (int i = 0, j = mElementIndexs.Length; i < j; i++)
            {
                // P-VDP requires no missing calls on any locus of the combination. It returns -1
                // after a message, and LociCombinationCheck treats -1 as a reason to stop the
                // whole run.
                if (m_LociSummary[mElementIndexs[i]].MissingRate > 0)
                {
                    string strMessage = string.Format("The missing rate of the selected loci combination is greater than 0, which did not meet the requirements of P-VDP！");
                    MessageBox.Show(strMessage, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return -1;
                }
            }

            //splice the string corresponding to the loci combination
            for (int i = 0, j = m_GVLociInfoList.Count; i < j; i++)
            {
                // Joins the sample's genotype strings for the chosen loci into one key, so two
                // samples share a key only when they match at every chosen locus. For SNP each
                // piece is two characters, so keys line up position by position.
                string strSelectedType = "";
                for (int k = 0; k < mElementIndexs.Length; k++)
                {
                    LociInfo li = m_GVLociInfoList[i].LociInfo[mElementIndexs[k]];
                    strSelectedType = strSelectedType + li.strType; //ACT为位点组合，3位点
                }
                strarrType[i] = strSelectedType;
            }


            //count the number of repeater in a loci combination
            //lstrType[0] is like ACT combination，lstrRepeatNum is like repeat ACT number
            for (int i = 0; i < strarrType.Length; i++)
            {
                // Counts how many samples share each distinct key. lstrRepeatNum[k] is the number
                // of samples with key lstrType[k].
                if (lstrType.Count == 0)
                {
                    lstrType.Add(strarrType[i]);
                    lstrRepeatNum.Add(1);
                }
                else
                {
                    bool bln = false;
                    for (int j = 0, k = lstrType.Count; j < k; j++)
                    {
                        if (lstrType[j] == strarrType[i])
                        {
                            lstrRepeatNum[j] += 1;
                            bln = true;
                            break;
                        }
                    }
                    if (!bln)
                    {
                        lstrType.Add(strarrType[i]);
                        lstrRepeatNum.Add(1);
                    }
                }
            }

            //record number of repeater in a loci combination
            for (int i = 0, j = lstrRepeatNum.Count; i < j; i++)
            {
                // Groups keys by how many samples share them. This is the input that
                // CalProbabilityofVarietyIdentity expects.
                if (lRepeatTypeInfo.Count == 0)
                {
                    RepeatTypeInfo item = new RepeatTypeInfo();
                    item.RepeatType = lstrRepeatNum[i];
                    item.TypeCount += 1;
                    lRepeatTypeInfo.Add(item);
                }
                else
                {
                    bool bln = false;
                    for (int m = 0, n = lRepeatTypeInfo.Count; m < n; m++)
                    {
                        if (lRepeatTypeInfo[m].RepeatType == lstrRepeatNum[i])
                        {
                            lRepeatTypeInfo[m].TypeCount += 1;
                            bln = true;
                            break;
                        }
                    }
                    if (!bln)
                    {
                        RepeatTypeInfo item = new RepeatTypeInfo();
                        item.RepeatType = lstrRepeatNum[i];
                        item.TypeCount += 1;
                        lRepeatTypeInfo.Add(item);
                    }
                }
            }
            dblPVariety = CalProbabilityofVarietyIdentity(lRepeatTypeInfo);
            return dblPVariety;
        }

        /// <summary>
        /// CVDP(QCM)
        /// </summary>
        private double CVDPForLC(int[] mElementIndexs)
        {
            double dblCVariety = 0;

            // Counts the unordered sample pairs that are not told apart by the combination, then
            // returns 1 minus their share of all pairs. Example: 4 samples make 6 pairs; if 1 pair
            // is not told apart, the result is 1 - (1 * 2) / 12 = 0.833.
            int iSampleCount = m_GVLociInfoList.Count;//sample count

            //Number of sample pairs, doubled
            int iTotalCombinationNumber = iSampleCount * (iSampleCount - 1);

            int iDefinedCount = 0;
            int mCount = mElementIndexs.Length;
            if (rdbSNP.Checked)
            {
                for (int i = 0; i < iSampleCount; i++)
                {
                    for (int j = i + 1; j < iSampleCount; j++)
                    {
                        int iMarkerDifferenceCount = 0;

                        for (int m = 0; m < mCount; m++)
                        {
                            byte bytTypeA = m_SNPbytTypeForLC[i, mElementIndexs[m]];//A个体
                            byte bytTypeB = m_SNPbytTypeForLC[j, mElementIndexs[m]];//B个体
                            // A SNP locus counts as different only when both calls are present and
                            // their codes differ. Any pair with a missing call at that locus is
                            // skipped.
                            if (bytTypeA != bytTypeB && bytTypeA != c_2Null && bytTypeB != c_2Null)
                            {
                                iMarkerDifferenceCount++;
                            }
                        }
                        // A pair with fewer differing loci than the threshold is not told apart.
                        // With a threshold of 0 this never happens, and the result is 1.
                        if (iMarkerDifferenceCount < m_ThresholdLociCount)
                        {
                            iDefinedCount++;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < iSampleCount; i++)
                {
                    for (int j = i + 1; j < iSampleCount; j++)
                    {
                        int iMarkerDifferenceCount = 0;

                        for (int m = 0; m < mCount; m++)
                        {
                            int Num1 = m_SSRintTypeForLC[i, mElementIndexs[m], 0];
                            int Num2 = m_SSRintTypeForLC[j, mElementIndexs[m], 0];
                            int Num3 = m_SSRintTypeForLC[i, mElementIndexs[m], 1];
                            int Num4 = m_SSRintTypeForLC[j, mElementIndexs[m], 1];
                            // The strings compare the stored allele order exactly. The size test
                            // below also accepts the swapped order, so 188/266 and 266/188 end up
                            // equal.
                            string st1 = string.Format("{0}/{1}", Num1.ToString(), Num3.ToString());
                            string st2 = string.Format("{0}/{1}", Num2.ToString(), Num4.ToString());

                            // A 0 in any of the four alleles means a missing call at this locus,
                            // and the locus is skipped for this pair.
                            if (st1 != st2 && Num1 != 0 && Num3 != 0 && Num2 != 0 && Num4 != 0)
                            {
                                //layer must difference between underline with 0 bp or >0bp
                                int difnum1 = Math.Abs(Num1 - Num2);
                                int difnum2 = Math.Abs(Num3 - Num4);
                                int difnum3 = Math.Abs(Num1 - Num4);
                                int difnum4 = Math.Abs(Num3 - Num2);
                                // The genotypes differ only if they fail to match within the
                                // tolerance both in the same order and in the swapped order. With
                                // tolerance 2: 188/266 against 189/266 is the same (1 and 0 are
                                // not above 2). 188/266 against 192/266 differs (4 > 2 in the same
                                // order, and 78 > 2 in the swapped order).
                                if (
                                    (difnum1 > m_DiffGBCount || difnum2 > m_DiffGBCount) &&
                                    (difnum3 > m_DiffGBCount || difnum4 > m_DiffGBCount)
                                    )
                                {
                                    iMarkerDifferenceCount++;
                                }
                            }
                        }
                        if (iMarkerDifferenceCount < m_ThresholdLociCount)
                        {
                            iDefinedCount++;
                        }
                    }
                }
            }

            // The count is doubled because iTotalCombinationNumber counts each unordered pair
            // twice.
            dblCVariety = 1 - Convert.ToDouble(iDefinedCount) * 2 / iTotalCombinationNumber;

            return dblCVariety;
        }

        /// <summary>
        /// RVDP
        /// </summary>
        private double RVDPForLC(int[] mElementIndexs, int mSelIndex)
        {
            // Greedy pass over the sample pairs. When two samples are not told apart, one of them
            // is marked unidentified and skipped in every later comparison. The result is the
            // share of samples left unmarked. The names of marked samples are added to the
            // combination at mSelIndex.
            double dblRVariety = 0;

            int iSampleCount = m_GVLociInfoList.Count;//sample count

            bool[] mUnIdentify = new bool[iSampleCount];//No identified sample
            int iIdentifyCount = 0;//identified sample count
            int mCount = mElementIndexs.Length;
            if (rdbSNP.Checked)
            {
                for (int i = 0; i < iSampleCount; i++)
                {
                    if (!mUnIdentify[i])
                    {
                        for (int j = i + 1; j < iSampleCount; j++)
                        {
                            if (!mUnIdentify[j])
                            {
                                int iMarkerDifferenceCount = 0;
                                for (int m = 0; m < mCount; m++)
                                {
                                    byte bytTypeA = m_SNPbytTypeForLC[i, mElementIndexs[m]];//A个体
                                    byte bytTypeB = m_SNPbytTypeForLC[j, mElementIndexs[m]];//B个体
                                    if (bytTypeA != bytTypeB && bytTypeA != c_2Null && bytTypeB != c_2Null)
                                    {
                                        iMarkerDifferenceCount++;
                                        // Stops comparing this pair once the threshold is reached.
                                        // More differences cannot change the outcome of the test
                                        // below.
                                        if (iMarkerDifferenceCount >= m_ThresholdLociCount)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (iMarkerDifferenceCount < m_ThresholdLociCount)
                                {
                                    // Keeps the sample with fewer missing calls. Those counts come
                                    // from load time and cover all loci, not just this
                                    // combination. On a tie the later sample j is dropped.
                                    int count1 = m_GVLociInfoList[i].NullTypeCount;
                                    int count2 = m_GVLociInfoList[j].NullTypeCount;
                                    if (count1 <= count2)
                                    {
                                        // Example: three identical samples with null counts 0, 2
                                        // and 1. For i = 0, sample 1 is dropped (0 <= 2) and then
                                        // sample 2 (0 <= 1), so the result is 1/3, with samples 1
                                        // and 2 listed.
                                        mUnIdentify[j] = true;
                                    }
                                    else
                                    {
                                        mUnIdentify[i] = true;
                                        // Once i itself is dropped it takes no part in further
                                        // comparisons, so the scan moves to the next i.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < iSampleCount; i++)
                {
                    if (!mUnIdentify[i])
                    {
                        for (int j = i + 1; j < iSampleCount; j++)
                        {
                            if (!mUnIdentify[j])
                            {
                                int iMarkerDifferenceCount = 0;
                                for (int m = 0; m < mCount; m++)
                                {
                                    // SSR rules are the same as in CVDPForLC: missing alleles are
                                    // 0, and the genotypes differ only if they fail to match
                                    // within m_DiffGBCount both in the same order and in the
                                    // swapped order.
                                    int Num1 = m_SSRintTypeForLC[i, mElementIndexs[m], 0];
                                    int Num2 = m_SSRintTypeForLC[j, mElementIndexs[m], 0];
                                    int Num3 = m_SSRintTypeForLC[i, mElementIndexs[m], 1];
                                    int Num4 = m_SSRintTypeForLC[j, mElementIndexs[m], 1];
                                    string st1 = string.Format("{0}/{1}", Num1.ToString(), Num3.ToString());
                                    string st2 = string.Format("{0}/{1}", Num2.ToString(), Num4.ToString());

                                    if (st1 != st2 && Num1 != 0 && Num3 != 0 && Num2 != 0 && Num4 != 0)
                                    {
                                        //layer must difference between underline with 0 bp or >0bp
                                        int difnum1 = Math.Abs(Num1 - Num2);
                                        int difnum2 = Math.Abs(Num3 - Num4);
                                        int difnum3 = Math.Abs(Num1 - Num4);
                                        int difnum4 = Math.Abs(Num3 - Num2);
                                        if (
                                            (difnum1 > m_DiffGBCount || difnum2 > m_DiffGBCount) &&
                                            (difnum3 > m_DiffGBCount || difnum4 > m_DiffGBCount)
                                            )
                                        {
                                            iMarkerDifferenceCount++;
                                            if (iMarkerDifferenceCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (iMarkerDifferenceCount < m_ThresholdLociCount)
                                {
                                    // Same rule for dropping a sample as in the SNP branch: the
                                    // one with more missing calls goes, and on a tie it is sample
                                    // j.
                                    int count1 = m_GVLociInfoList[i].NullTypeCount;
                                    int count2 = m_GVLociInfoList[j].NullTypeCount;
                                    if (count1 <= count2)
                                    {
                                        mUnIdentify[j] = true;
                                    }
                                    else
                                    {
                                        mUnIdentify[i] = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Every marked sample is recorded by name in order of its position in the data, and
            // these names are written after the score in the result file.
            for (int i = 0; i < mUnIdentify.Length; i++)
            {
                if (!mUnIdentify[i])//sample is identified by the loci combination
                {
                    iIdentifyCount++;
                }
                else//sample is not identified by the loci combination
                {
                    m_SelectedLociIndexList[mSelIndex].UnIdentifySampleName.Add(m_GVLociInfoList[i].SampleName);
                }
            }

            // For example, 10 samples with 2 marked give 0.8.
            dblRVariety = Convert.ToDouble(iIdentifyCount) / iSampleCount;

            return dblRVariety;
        }

        /// <summary>
        /// OVDP
        /// </summary>
        private double OVDPForLC(int[] mElementIndexs, int mSelIndex)
        {
            // Like RVDPForLC, but both samples of any pair not told apart are marked. A sample
            // therefore counts as identified only if no compared partner matches it. Example:
            // samples A and B identical and C distinct gives 1/3, with A and B listed.
            double dblOVariety = 0;

            int iSampleCount = m_GVLociInfoList.Count;//sample counts

            bool[] mUnIdentify = new bool[iSampleCount];//No identified sample
            int iIdentifyCount = 0;//identified sample count
            int mCount = mElementIndexs.Length;
            if (rdbSNP.Checked)
            {
                for (int i = 0; i < iSampleCount; i++)
                {
                    if (!mUnIdentify[i])
                    {
                        for (int j = i + 1; j < iSampleCount; j++)
                        {
                            if (!mUnIdentify[j])
                            {
                                int iMarkerDifferenceCount = 0;
                                for (int m = 0; m < mCount; m++)
                                {
                                    byte bytTypeA = m_SNPbytTypeForLC[i, mElementIndexs[m]];//A个体
                                    byte bytTypeB = m_SNPbytTypeForLC[j, mElementIndexs[m]];//B个体
                                    if (bytTypeA != bytTypeB && bytTypeA != c_2Null && bytTypeB != c_2Null)
                                    {
                                        iMarkerDifferenceCount++;
                                        if (iMarkerDifferenceCount >= m_ThresholdLociCount)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (iMarkerDifferenceCount < m_ThresholdLociCount)
                                {
                                    // The inner loop keeps running for i after i is marked, so
                                    // every unmarked sample that matches i is marked too.
                                    mUnIdentify[i] = true;
                                    mUnIdentify[j] = true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < iSampleCount; i++)
                {
                    if (!mUnIdentify[i])
                    {
                        for (int j = i + 1; j < iSampleCount; j++)
                        {
                            if (!mUnIdentify[j])
                            {
                                int iMarkerDifferenceCount = 0;
                                for (int m = 0; m < mCount; m++)
                                {
                                    // Same SSR difference rules as CVDPForLC, including the early
                                    // stop at the threshold.
                                    int Num1 = m_SSRintTypeForLC[i, mElementIndexs[m], 0];
                                    int Num2 = m_SSRintTypeForLC[j, mElementIndexs[m], 0];
                                    int Num3 = m_SSRintTypeForLC[i, mElementIndexs[m], 1];
                                    int Num4 = m_SSRintTypeForLC[j, mElementIndexs[m], 1];
                                    string st1 = string.Format("{0}/{1}", Num1.ToString(), Num3.ToString());
                                    string st2 = string.Format("{0}/{1}", Num2.ToString(), Num4.ToString());

                                    if (st1 != st2 && Num1 != 0 && Num3 != 0 && Num2 != 0 && Num4 != 0)
                                    {
                                        //layer must difference between underline with 0 bp or >0bp
                                        int difnum1 = Math.Abs(Num1 - Num2);
                                        int difnum2 = Math.Abs(Num3 - Num4);
                                        int difnum3 = Math.Abs(Num1 - Num4);
                                        int difnum4 = Math.Abs(Num3 - Num2);
                                        if (
                                            (difnum1 > m_DiffGBCount || difnum2 > m_DiffGBCount) &&
                                            (difnum3 > m_DiffGBCount || difnum4 > m_DiffGBCount)
                                            )
                                        {
                                            iMarkerDifferenceCount++;
                                            if (iMarkerDifferenceCount >= m_ThresholdLociCount)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (iMarkerDifferenceCount < m_ThresholdLociCount)
                                {
                                    mUnIdentify[i] = true;
                                    mUnIdentify[j] = true;
                                }
                            }
                        }
                    }
                }
            }

            // Marked samples are recorded by name for the output file. Unmarked samples count
            // toward the score.
            for (int i = 0; i < mUnIdentify.Length; i++)
            {
                if (!mUnIdentify[i])//sample is identified by the loci combination
                {
                    iIdentifyCount++;
                }
                else//sample is not identified by the loci combination
                {
                    m_SelectedLociIndexList[mSelIndex].UnIdentifySampleName.Add(m_GVLociInfoList[i].SampleName);
                }
            }

            dblOVariety = Convert.ToDouble(iIdentifyCount) / iSampleCount;

            return dblOVariety;
        }

        /// <summary>
        /// Write results to method_datafile_date.csv in the startup path
        /// </summary>
        private bool WriteResultToCSV()
        {
            try
            {
                // The output goes next to the executable, named
                // method_datafilestem_yyyyMMdd_HHmmss.csv. If that name exists, _1, _2 and so on
                // are added until a free name is found. A data file name without a dot makes
                // Substring throw, which is reported by the catch block.
                FileInfo fi = new FileInfo(m_DataPath);
                int iFileIndex = 0;
                string strDateTime = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");
                string strFileName = string.Format("\\{0}_{1}_{2}.csv", cmbVarietyIdentifyMethod.SelectedItem.ToString(), fi.Name.Substring(0, fi.Name.LastIndexOf(".")), strDateTime);
                string strFilePath = Application.StartupPath + strFileName;
                while (System.IO.File.Exists(strFilePath))
                {
                    iFileIndex++;
                    strFileName = string.Format("\\{0}_{1}_{2}_{3}.csv", cmbVarietyIdentifyMethod.SelectedItem.ToString(), fi.Name.Substring(0, fi.Name.LastIndexOf(".")), strDateTime, iFileIndex);
                    strFilePath = Application.StartupPath + strFileName;
                }

                // CreateNew fails if the file has appeared in the meantime. The empty file is then
                // reopened for appending with the system default encoding.
                FileStream fs = new FileStream(strFilePath, FileMode.CreateNew);
                fs.Close();
                StreamWriter sw = new StreamWriter(strFilePath, true, Encoding.Default);
                for (int i = 0, j = m_SelectedLociIndexList.Count; i < j; i++)
                {
                    CheckLociInfo clx = m_SelectedLociIndexList[i];
                    // One row per combination: name, score, then the names of unidentified
                    // samples. The score is -2 when the combination names an unknown locus.
                    string strWriterLine = string.Format("{0},{1}", clx.LCName, clx.VDP.ToString());
                    for (int k = 0, l = clx.UnIdentifySampleName.Count; k < l; k++)
                    {
                        strWriterLine += string.Format(",{0}", clx.UnIdentifySampleName[k]);
                    }
                    sw.WriteLine(strWriterLine);
                }
                sw.Close();

                return true;
            }
            catch (Exception e)
            {
                string strMessage = string.Format("Output csv error, please contact designer！{0}", e.Message);
                MessageBox.Show(strMessage, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return false;
            }
        }

        /// <summary>
        /// compute the combination of the selected combination
        /// </summary>
        private bool LociCombinationCheck()
        {
            // For each combination, it clears the results of the last run, maps locus names to
            // indices, works out the threshold count and runs the chosen method. The file is
            // written only if no method returned -1.
            bool blnResult = true;

            int iLociCombinltLength = 0;
            int iLociStatCount = m_LociSummary.Count;

            for (int i = 0, j = m_SelectedLociIndexList.Count; i < j; i++)
            {
                CheckLociInfo clx = m_SelectedLociIndexList[i];
                clx.VDP = 0;
                clx.SelLociNo.Clear();
                clx.UnIdentifySampleName.Clear();

                int iselLociLength = clx.SelLociName.Count;
                for (int i2 = 0; i2 < iselLociLength; i2++)
                {
                    bool blnExist = false;
                    for (int j2 = 0, k2 = m_LociName.Length; j2 < k2; j2++)
                    {
                        // Exact, case-sensitive match against the data file's locus names. The
                        // first match wins.
                        if (clx.SelLociName[i2] == m_LociName[j2])
                        {
                            clx.SelLociNo.Add(j2);
                            blnExist = true;
                            break;
                        }
                    }
                    if (!blnExist)
                    {
                        // An unknown name is kept as -1 so the combination can be flagged below.
                        clx.SelLociNo.Add(-1);
                    }
                }

                int[] selLociNo = new int[iselLociLength];
                clx.SelLociNo.CopyTo(selLociNo);
                for (int k = 0; k < selLociNo.Length; k++)
                {
                    if (selLociNo[k] == -1)
                    {
                        // -2 marks a combination that names an unknown locus. It is not scored,
                        // and -2 is written as its result.
                        clx.VDP = -2;
                        break;
                    }
                }
                if (clx.VDP != -2)
                {
                    iLociCombinltLength = clx.SelLociNo.Count;

                    //all of rate or counts
                    if (!rdbThresholdLociCount.Checked)
                    {
                        // Rounds halves up. For example, 10 loci * 0.05 = 0.5 gives 1, while 5
                        // loci * 0.05 = 0.25 gives 0, and with a threshold of 0 no pair is ever
                        // treated as not told apart. The value is recomputed for each combination,
                        // because it overwrites the field.
                        m_ThresholdLociCount = Convert.ToInt32(Math.Round(iLociCombinltLength * m_ThresholdLociRate, MidpointRounding.AwayFromZero));
                    }
                    //choice to cal one combin
                    switch (cmbVarietyIdentifyMethod.SelectedIndex)
                    {
                        case 4:
                            clx.VDP = OVDPForLC(selLociNo, i); break;
                        case 3:
                            clx.VDP = RVDPForLC(selLociNo, i); break;
                        case 2:
                            clx.VDP = CVDPForLC(selLociNo); break;
                        case 1:
                            clx.VDP = PVDPForLC(selLociNo); break;
                        case 0:
                            clx.VDP = TDPForLC(selLociNo); break;
                    }
                    //calculation not possible for this combination
                    if (clx.VDP == -1)
                    {
                        blnResult = false;
                        break;
                    }
                }
            }

            if (blnResult)
            {
                WriteResultToCSV();
            }

            return blnResult;
        }

        /// <summary>
        /// input loci into array
        /// </summary>
        private void SetLociName()
        {
            // Must run before LociCombinationCheck, which looks up names in this array. The order
            // follows m_LociSummary, so the index found is also the locus index in the data
            // arrays.
            m_LociName = new string[m_LociSummary.Count];
            for (int i = 0, j = m_LociSummary.Count; i < j; i++)
            {
                m_LociName[i] = m_LociSummary[i].Name;
            }
        }

        /// <summary>
        /// calculate button and it must complete some parameter setting 
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Runs the whole analysis: validate inputs, build the lookup arrays and per-locus
            // statistics for the chosen marker type, score every combination, then show the
            // elapsed time or an error in the status bar.
            bool blnResult = true;

            //completion checking 
            if (txtDataFilePath.Text == "" || txtLociFilePath.Text == "")
            {
                string strMessage = string.Format("Please complete the Step 3 setting！");
                MessageBox.Show(strMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (
                (rdbThresholdLociCount.Checked && txtThresholdLociCount.Text == "") ||
                (rdbThresholdLociRate.Checked && txtThresholdLociRate.Text == "") ||
                (rdbSSR.Checked && txtDiffGBCount.Text == "")
                )
            {
                string strMessage = string.Format("Please set up the whole parameters！");
                MessageBox.Show(strMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //convertion checking 
            if (!(double.TryParse(txtThresholdLociRate.Text, out m_ThresholdLociRate) && int.TryParse(txtThresholdLociCount.Text, out m_ThresholdLociCount) && int.TryParse(txtDiffGBCount.Text, out m_DiffGBCount)))
            {
                string strMessage = string.Format("Please set up the whole parameters are numeric type！");
                MessageBox.Show(strMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //range checking 
            if (m_ThresholdLociCount < 0 || m_ThresholdLociRate < 0 || m_DiffGBCount < 0)
            {
                string strMessage = string.Format("Please set up the whole parameters are greater than or equal to 0！");
                MessageBox.Show(strMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // From here on, exceptions are not caught in this method, except those inside the
            // methods that catch their own.
            this.Cursor = Cursors.WaitCursor;
            TimeSpan ts;//give time stamp
            DateTime dt1 = System.DateTime.Now;//time1
            // set loci
            SetLociName();
            // set up the iType or bType array and give some values
            if (rdbSNP.Checked)
            {
                SetSNPbytTypeForLC();
                // compute the snp feature value of the loci
                CountBySNPLoci();
            }
            else
            {
                SetSSRIntTypeForLC();
                // compute the ssr feature value of the loci
                CountBySSRLoci();
            }
            // calculate the loci combination and write result to csv
            if (txtDiffGBCount.Text != "")
            {
                m_DiffGBCount = Convert.ToInt32(txtDiffGBCount.Text);
            }
            blnResult = LociCombinationCheck();

            DateTime dt2 = System.DateTime.Now;

            // Days are folded into hours, so a run of 1 day 2 hours shows as 26h.
            ts = dt2.Subtract(dt1);
            if (blnResult)
            {
                tlabCalTimeSpan.Text = string.Format("Run done! Time: {0}h{1}m{2}s{3}ms", (ts.Days * 24 + ts.Hours).ToString(), ts.Minutes.ToString(), ts.Seconds.ToString(), ts.Milliseconds.ToString());
            }
            else
            {
                tlabCalTimeSpan.Text = string.Format("Run error!");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// open result folder 
        /// </summary>
        private void btnOpenResultFolder_Click(object sender, EventArgs e)
        {
            // Opens the folder where WriteResultToCSV puts its files.
            Process.Start(Application.StartupPath);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rdbSSR_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to both marker radio buttons. The bp tolerance panel and its step label appear
            // only for SSR, because only the SSR comparisons use m_DiffGBCount.
            if (rdbSSR.Checked)
            {
                labMissingDataFormat.Text = "SSR/STR Missing Data Format: */*, ?/?, -/-, /";
                label9.Visible = true;
                plSSRsetting.Visible = true;
            }
            else
            {
                labMissingDataFormat.Text = "SNP/InDel Missing Data Format: **, ??, --, ---";
                label9.Visible = false;
                plSSRsetting.Visible = false;
            }
        }

        private void cmbVarietyIdentifyMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is P-VDP, which compares whole genotype strings and has no tolerance, so the
            // box is set to 0 and locked.
            if (cmbVarietyIdentifyMethod.SelectedIndex == 1)
            {
                txtDiffGBCount.Text = "0";
                txtDiffGBCount.Enabled = false;
            }
            else
            {
                txtDiffGBCount.Enabled = true;
            }
        }

        #endregion

        #region Structure define

        /// <summary>
        /// Pos info
        /// </summary>
        public class LociInfo
        {
            public string Name;//loci name
            /// <summary>
            /// For SNP this holds the two-character call or "--" for missing. For SSR it holds the
            /// trimmed cell, or "" for missing. CountBySSRLoci and PVDPForLC read it.
            /// </summary>
            public string strType;//loci genotype string
            /// <summary>
            /// Set only for SNP data.
            /// </summary>
            public byte bType;//SNP loci code, 1 is missing value 
            /// <summary>
            /// Set only for SSR data. It is always two slots, and both stay 0 for a missing call.
            /// </summary>
            public int[] iType;//SSR loci number like 188、266
        }

        /// <summary>
        /// Pos Appraisal info
        /// </summary>
        public class LociSummaryInfo
        {
            public string Name;
            /// <summary>
            /// Share of samples with a missing call at this locus, from 0 to 1. P-VDP refuses any
            /// locus where it is above 0.
            /// </summary>
            public double MissingRate;
            /// <summary>
            /// Chance that two random non-missing calls at this locus differ. TDPForLC combines
            /// these values.
            /// </summary>
            public double DP;
        }

        /// <summary>
        /// data info in csv file
        /// </summary>
        public class DataInfo
        {
            public string SampleName;
            public List<LociInfo> LociInfo;//pos information
            /// <summary>
            /// Counted over all loci at load time. RVDPForLC uses it to choose which of two
            /// matching samples to keep.
            /// </summary>
            public int NullTypeCount;//missin value count
            public int HybridTypeCount;//Hybrid SNP count
        }

        /// <summary>
        /// Loci combination info
        /// </summary>
        public class CheckLociInfo
        {
            public string LCName;//combination name
            /// <summary>
            /// Indices into m_LociSummary, in the same order as SelLociName, with -1 for names not
            /// found.
            /// </summary>
            public List<int> SelLociNo;//properly numbered collection of loci
            public List<string> SelLociName;//properly named collection of loci
            /// <summary>
            /// The score of the chosen method, or -2 for an unknown locus, or -1 when P-VDP
            /// rejected the combination.
            /// </summary>
            public double VDP;//DP value of LC
            public List<string> UnIdentifySampleName;//not identify variety
        }

        /// <summary>
        /// repeat type count info
        /// </summary>
        public class RepeatTypeInfo
        {
            /// <summary>
            /// Filled by PVDPForLC. For example, if two different combined keys are each shared by
            /// 3 samples, one entry holds RepeatType 3 and TypeCount 2.
            /// </summary>
            public int RepeatType;//重复数,e.g. 3个16个体重复ACT型
            public int TypeCount;//相关重复数的类型数，e.g. 3个16个体重复ACT型的类型数为1
        }

        /// <summary>
        /// allele type info
        /// </summary>
        public class AlleleInfo
        {
            public string LociName;//marker name of MarkerIndex
            public List<int> AlleleNameList;//allele name array of the marker
            public List<int> AlleleIndexList;//allele sample index arrat of the marker
            public List<int> AlleleCountList;//allele count array of the marker
        }

        /// <summary>
        /// genotype type info
        /// </summary>
        public class GenotypeInfo
        {
            public string LociName;//marker name of MarkerIndex
            /// <summary>
            /// Parallel to GNameList: GCountList[k] is how many samples have genotype GNameList[k].
            /// </summary>
            public List<int> GCountList;//genotype count array
            public List<string> GNameList;//genotype name array
            public List<double> GFrequencyList;//0<MAF<1
        }

        /// <summary>
        /// SNP type info
        /// </summary>
        public struct LociTypeInfo
        {
            /// <summary>
            /// A value of 0 means the slot is still empty in CountBySNPLoci.
            /// </summary>
            public byte Type; //base type
            public int Count;//base count
        }

        #endregion
    }
}
