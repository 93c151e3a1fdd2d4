/*
 * Dialog that lists fraction and decimal pairs from an XML file, keeping only the fractions whose
 * denominator does not exceed a chosen limit. On load, the limit and the checked radio button come
 * from GlobalCode.accuracy. Each radio click saves the new choice through
 * GlobalCode.WriteSettings, updates GlobalCode.accuracy and the limit, and rebuilds the list.
 * Clicking a row stores its decimal text, which the caller reads through DecimalFromFraction after
 * the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace HoodPatternGenerator
{
    public class frmFractionLookup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Largest denominator shown; it stays 0 when GlobalCode.accuracy matches no case in the
        /// load handler, and then every row is filtered out.
        /// </summary>
        private int intDen = 0;

        /// <summary>
        /// Decimal text of the last clicked row; it stays empty if no row was clicked before OK.
        /// </summary>
        private string _decimal = "";
        public string DecimalFromFraction
        {
            get { return _decimal; }
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioSixtyForth;
        private System.Windows.Forms.RadioButton radioThirtySecond;
        private System.Windows.Forms.RadioButton radioSixteenth;
        private System.Windows.Forms.RadioButton radioEigth;
        private System.Windows.Forms.RadioButton radioQuarter;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader colFraction;
        private System.Windows.Forms.ColumnHeader colDecimal;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmFractionLookup()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioSixtyForth = new System.Windows.Forms.RadioButton();
            this.radioThirtySecond = new System.Windows.Forms.RadioButton();
            this.radioSixteenth = new System.Windows.Forms.RadioButton();
            this.radioEigth = new System.Windows.Forms.RadioButton();
            this.radioQuarter = new System.Windows.Forms.RadioButton();
            this.listView1 = new System.Windows.Forms.ListView();
            this.colFraction = new System.Windows.Forms.ColumnHeader();
            this.colDecimal = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioSixtyForth);
            this.groupBox1.Controls.Add(this.radioThirtySecond);
            this.groupBox1.Controls.Add(this.radioSixteenth);
            this.groupBox1.Controls.Add(this.radioEigth);
            this.groupBox1.Controls.Add(this.radioQuarter);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(171, 98);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Accuracy";
            // 
            // radioSixtyForth
            // 
            this.radioSixtyForth.AutoSize = true;
            this.radioSixtyForth.Location = new System.Drawing.Point(94, 42);
            this.radioSixtyForth.Name = "radioSixtyForth";
            this.radioSixtyForth.Size = new System.Drawing.Size(48, 17);
            this.radioSixtyForth.TabIndex = 4;
            this.radioSixtyForth.TabStop = true;
            this.radioSixtyForth.Text = "1/64";
            this.radioSixtyForth.UseVisualStyleBackColor = true;
            this.radioSixtyForth.Click += new System.EventHandler(this.radioSixtyForth_Click);
            // 
            // radioThirtySecond
            // 
            this.radioThirtySecond.AutoSize = true;
            this.radioThirtySecond.Location = new System.Drawing.Point(94, 19);
            this.radioThirtySecond.Name = "radioThirtySecond";
            this.radioThirtySecond.Size = new System.Drawing.Size(48, 17);
            this.radioThirtySecond.TabIndex = 3;
            this.radioThirtySecond.TabStop = true;
            this.radioThirtySecond.Text = "1/32";
            this.radioThirtySecond.UseVisualStyleBackColor = true;
            this.radioThirtySecond.Click += new System.EventHandler(this.radioThirtySecond_Click);
            // 
            // radioSixteenth
            // 
            this.radioSixteenth.AutoSize = true;
            this.radioSixteenth.Location = new System.Drawing.Point(22, 65);
            this.radioSixteenth.Name = "radioSixteenth";
            this.radioSixteenth.Size = new System.Drawing.Size(48, 17);
            this.radioSixteenth.TabIndex = 2;
            this.radioSixteenth.TabStop = true;
            this.radioSixteenth.Text = "1/16";
            this.radioSixteenth.UseVisualStyleBackColor = true;
            this.radioSixteenth.Click += new System.EventHandler(this.radioSixteenth_Click);
            // 
            // radioEigth
            // 
            this.radioEigth.AutoSize = true;
            this.radioEigth.Location = new System.Drawing.Point(22, 42);
            this.radioEigth.Name = "radioEigth";
            this.radioEigth.Size = new System.Drawing.Size(42, 17);
            this.radioEigth.TabIndex = 1;
            this.radioEigth.TabStop = true;
            this.radioEigth.Text = "1/8";
            this.radioEigth.UseVisualStyleBackColor = true;
            this.radioEigth.Click += new System.EventHandler(this.radioEigth_Click);
            // 
            // radioQuarter
            // 
            this.radioQuarter.AutoSize = true;
            this.radioQuarter.Location = new System.Drawing.Point(22, 19);
            this.radioQuarter.Name = "radioQuarter";
            this.radioQuarter.Size = new System.Drawing.Size(42, 17);
            this.radioQuarter.TabIndex = 0;
            this.radioQuarter.TabStop = true;
            this.radioQuarter.Text = "1/4";
            this.radioQuarter.UseVisualStyleBackColor = true;
            this.radioQuarter.Click += new System.EventHandler(this.radioQuarter_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFraction,
            this.colDecimal});
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.Location = new System.Drawing.Point(210, 13);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(171, 97);
            this.listView1.TabIndex = 5;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView1_ColumnWidthChanging);
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            // 
            // colFraction
            // 
            this.colFraction.Text = "Fraction";
            this.colFraction.Width = 75;
            // 
            // colDecimal
            // 
            this.colDecimal.Text = "Decimal";
            this.colDecimal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDecimal.Width = 75;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(306, 127);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 127);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmFractionLookup
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(399, 168);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmFractionLookup";
            this.Text = "   Fractions to Decimals";
            this.Load += new System.EventHandler(this.frmLookups_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void frmLookups_Load(object sender, EventArgs e)
        {
            // The case strings must match the Accuracy enum names, which are the same values the
            // radio handlers save.
            switch (GlobalCode.accuracy.ToString())
            {
                case "quarter":
                    intDen = 4;
                    radioQuarter.Checked = true;
                    break;
                case "eigth":
                    intDen = 8;
                    radioEigth.Checked = true;
                    break;
                case "sixteenth":
                    intDen = 16;
                    radioSixteenth.Checked = true;
                    break;
                case "thirtysecond":
                    intDen = 32;
                    radioThirtySecond.Checked = true;
                    break;
                case "sixtyforth":
                    intDen = 64;
                    radioSixtyForth.Checked = true;
                    break;
            }
            LoadValues();
        }
        private void LoadValues()
        {
            string file = Application.StartupPath + @"\Supportfiles\FractionDecimal.xml";

            System.Xml.XmlDocument d = new System.Xml.XmlDocument();
            // With no resolver, external references inside the XML are not fetched while the file
            // under the startup path's Supportfiles folder is loaded.
            d.XmlResolver = null;
            d.Load(file);

            listView1.BeginUpdate();
            listView1.Items.Clear();
            
            // Every measurement element anywhere in the document is read, and each is expected to
            // have fraction and decimal children.
            XmlNodeList nodes = d.SelectNodes("//measurement");

            foreach (XmlNode node in nodes)
            {
                XmlNode fracNode = node.SelectSingleNode("fraction");
                string fraction = fracNode.InnerText;
                XmlNode decNode = node.SelectSingleNode("decimal");
                string deci = decNode.InnerText;

                // With intDen 8, "3/8" is kept and "3/16" is skipped; the decimal text is shown
                // exactly as stored in the file.
                if (GetDenominator(fraction) <= intDen)
                {
                    ListViewItem item = new ListViewItem(fraction);
                    item.SubItems.Add(deci);

                    listView1.Items.Add(item);
                }
            }
            listView1.EndUpdate();
        }
        private int GetDenominator(string input)
        {
            string _fraction = input.Trim();
            // Only the text after the first slash is parsed, so "3/16" gives 16, and text without
            // a slash is parsed whole.
            _fraction = input.Substring(input.IndexOf("/") + 1);

            return Convert.ToInt32(_fraction);
        }
        private string ReduceFraction(int n, int d)
        {
            int numerator = 0;
            int denominator = 0;

            // Keeps the last divisor below d that divides both n and d: 4/8 becomes 2/4 at i = 2,
            // then 1/2 at i = 4. With no shared divisor, n/d is returned as given.
            for (int i = 2; i < d; i++)
            {
                int x = n % i;
                int y = d % i;

                if (x == 0 && y == 0)
                {
                    numerator = n / i;
                    denominator = d / i;
                }
            }
            if (numerator == 0 && denominator == 0)
            {
                numerator = n;
                denominator = d;
            }

            return numerator.ToString() + "/" + denominator.ToString();
        }
        private string DecimalEqu(int n, int d)
        {
            decimal deci = Convert.ToDecimal(n) / Convert.ToDecimal(d);

            // The format drops the leading zero and keeps up to four decimals; a five-character
            // result is cut to three decimals, so 1/16 gives ".0625" and then ".062", while 1/8
            // stays ".125".
            string _deci = deci.ToString(".####");
            if (_deci.Length == 5)
            {
                _deci = _deci.Substring(0, 4);
            }
            return _deci;
        }
        private void listView1_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Cancelling the change and restoring the old width keeps both columns fixed.
            e.Cancel = true;
            e.NewWidth = listView1.Columns[e.ColumnIndex].Width;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting OK before closing lets the caller tell this apart from Cancel, whose
            // DialogResult is set in the designer code.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void listView1_Click(object sender, EventArgs e)
        {
            // Subitem 1 holds the Decimal column.
            _decimal = listView1.SelectedItems[0].SubItems[1].Text;
        }

        private void radioQuarter_Click(object sender, EventArgs e)
        {
            // Saves the choice and updates the shared GlobalCode.accuracy that the load handler
            // reads. intDen is set before LoadValues because LoadValues filters by it; the other
            // radio handlers follow the same order.
            GlobalCode.WriteSettings("fractionaccuracy", "quarter");
            GlobalCode.accuracy = GlobalCode.Accuracy.quarter;
            intDen = 4;
            LoadValues();
        }

        private void radioEigth_Click(object sender, EventArgs e)
        {
            GlobalCode.WriteSettings("fractionaccuracy", "eigth");
            GlobalCode.accuracy = GlobalCode.Accuracy.eigth;
            intDen = 8;
            LoadValues();
        }

        private void radioSixteenth_Click(object sender, EventArgs e)
        {
            GlobalCode.WriteSettings("fractionaccuracy", "sixteenth");
            GlobalCode.accuracy = GlobalCode.Accuracy.sixteenth;
            intDen = 16;
            LoadValues();
        }

        private void radioThirtySecond_Click(object sender, EventArgs e)
        {
            GlobalCode.WriteSettings("fractionaccuracy", "thirtysecond");
            GlobalCode.accuracy = GlobalCode.Accuracy.thirtysecond;
            intDen = 32;
            LoadValues();
        }

        private void radioSixtyForth_Click(object sender, EventArgs e)
        {
            GlobalCode.WriteSettings("fractionaccuracy", "sixtyforth");
            GlobalCode.accuracy = GlobalCode.Accuracy.sixtyforth;
            intDen = 64;
            LoadValues();
        }
    }
}
