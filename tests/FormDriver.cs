using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VDP.Tests
{
    /// <summary>
    /// Drives a shown FrmMain as a user does: finds controls by their designer names, clicks
    /// buttons and answers the modal dialogs that a click opens.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        public readonly FrmMain Form = new FrmMain();
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "vdp-tests-" + Guid.NewGuid().ToString("N"));

        public FormDriver()
        {
            Directory.CreateDirectory(m_Folder);
            Form.Show();
        }

        public T Get<T>(string strName) where T : Control
        {
            return (T)Form.Controls.Find(strName, true).Single();
        }

        public void Check(string strName)
        {
            Get<RadioButton>(strName).Checked = true;
        }

        public void SetText(string strName, string strText)
        {
            Get<TextBox>(strName).Text = strText;
        }

        public void Method(string strMethod)
        {
            ComboBox cmb = Get<ComboBox>("cmbVarietyIdentifyMethod");
            cmb.SelectedIndex = cmb.Items.IndexOf(strMethod);
        }

        /// <summary>
        /// Clicks a button; an open-file dialog is given strPath, and every message box is closed.
        /// Returns the captions of the message boxes, in order.
        /// </summary>
        public List<string> Click(string strButton, string strPath = null)
        {
            List<string> lstCaptions = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (dialog == Form || dialog.AcceptButton == null || !dialog.Visible)
                    {
                        continue;
                    }
                    if (dialog.Text == "Open File")
                    {
                        dialog.ActiveControl.Text = strPath;
                    }
                    else
                    {
                        lstCaptions.Add(dialog.Text);
                    }
                    dialog.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            try
            {
                Get<Button>(strButton).PerformClick();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return lstCaptions;
        }

        /// <summary>
        /// Writes the lines to a file of that name in this driver's folder and opens it with the
        /// given Open button.
        /// </summary>
        public List<string> Open(string strButton, string strFileName, params string[] strarrLines)
        {
            string strPath = Path.Combine(m_Folder, strFileName);
            File.WriteAllLines(strPath, strarrLines);
            return Click(strButton, strPath);
        }

        /// <summary>
        /// Clicks OK and returns the lines of the result file it wrote (none if it wrote none),
        /// deleting the file.
        /// </summary>
        public string[] Run(out List<string> lstCaptions)
        {
            HashSet<string> hsBefore = new HashSet<string>(Directory.GetFiles(Application.StartupPath, "*.csv"));
            lstCaptions = Click("btnOK");
            string[] strarrNew = Directory.GetFiles(Application.StartupPath, "*.csv").Where(f => !hsBefore.Contains(f)).ToArray();
            List<string> lstLines = new List<string>();
            foreach (string strFile in strarrNew)
            {
                lstLines.AddRange(File.ReadAllLines(strFile));
                File.Delete(strFile);
            }
            return lstLines.ToArray();
        }

        public string[] Run()
        {
            List<string> lstCaptions;
            string[] strarrLines = Run(out lstCaptions);
            Assert.Empty(lstCaptions);
            return strarrLines;
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(m_Folder, true);
        }
    }
}
