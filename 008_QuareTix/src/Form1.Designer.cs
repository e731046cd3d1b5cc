namespace QuareTix
{
    partial class Form1
    {
        /// <summary>
        /// Creates the controls that Form1.cs declares, lays them out and wires their events. The
        /// count, list and XML location boxes are added by the constructor and button2_Click_CP_Location.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CodeplugLocationButton = new System.Windows.Forms.Button();
            this.XMLLocationButton = new System.Windows.Forms.Button();
            this.StartConversionButton = new System.Windows.Forms.Button();
            this.CP_Type = new System.Windows.Forms.ComboBox();
            this.ConversionMode = new System.Windows.Forms.ComboBox();
            this.FilesForConversioLable = new System.Windows.Forms.Label();
            this.OutOfLable = new System.Windows.Forms.Label();
            this.SuccessfullyConvertedFilesLable = new System.Windows.Forms.Label();
            this.ConvertedFilesNumberLable = new System.Windows.Forms.Label();
            this.ViewReports = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.KeepLogFilesRadioButton1 = new System.Windows.Forms.RadioButton();
            this.KeepLogFilesLabel = new System.Windows.Forms.Label();
            this.DeletLogFilesRadioButton = new System.Windows.Forms.RadioButton();
            this.DeletLogFilesLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.ReadMe_HelpButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker4 = new System.ComponentModel.BackgroundWorker();
            timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // CodeplugLocationButton
            //
            this.CodeplugLocationButton.Location = new System.Drawing.Point(36, 20);
            this.CodeplugLocationButton.Name = "CodeplugLocationButton";
            this.CodeplugLocationButton.Size = new System.Drawing.Size(150, 28);
            this.CodeplugLocationButton.Text = "Codeplug Location";
            this.CodeplugLocationButton.Click += new System.EventHandler(this.button2_Click_CP_Location);
            //
            // XMLLocationButton
            //
            this.XMLLocationButton.Location = new System.Drawing.Point(200, 20);
            this.XMLLocationButton.Name = "XMLLocationButton";
            this.XMLLocationButton.Size = new System.Drawing.Size(150, 28);
            this.XMLLocationButton.Text = "XML Location";
            this.XMLLocationButton.Click += new System.EventHandler(this.XMLLocationButton_Click);
            //
            // StartConversionButton
            //
            this.StartConversionButton.Location = new System.Drawing.Point(557, 20);
            this.StartConversionButton.Name = "StartConversionButton";
            this.StartConversionButton.Size = new System.Drawing.Size(150, 28);
            this.StartConversionButton.Text = "Codeplug Type";
            this.StartConversionButton.Click += new System.EventHandler(this.button3_Click_Start);
            //
            // CP_Type
            //
            this.CP_Type.Items.AddRange(new object[] { "Portable", "Mobile" });
            this.CP_Type.Location = new System.Drawing.Point(39, 67);
            this.CP_Type.Name = "CP_Type";
            this.CP_Type.Size = new System.Drawing.Size(147, 21);
            this.CP_Type.Text = "CP Type";
            this.CP_Type.Visible = false;
            this.CP_Type.SelectedIndexChanged += new System.EventHandler(this.CP_Type_SelectedIndexChanged);
            //
            // ConversionMode
            //
            this.ConversionMode.Items.AddRange(new object[] { "Validation Enabled", "Validation Disabled" });
            this.ConversionMode.Location = new System.Drawing.Point(200, 67);
            this.ConversionMode.Name = "ConversionMode";
            this.ConversionMode.Size = new System.Drawing.Size(150, 21);
            this.ConversionMode.Text = "Validation mode";
            this.ConversionMode.Visible = false;
            //
            // FilesForConversioLable
            //
            this.FilesForConversioLable.AutoSize = true;
            this.FilesForConversioLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FilesForConversioLable.Location = new System.Drawing.Point(36, 117);
            this.FilesForConversioLable.Name = "FilesForConversioLable";
            this.FilesForConversioLable.Text = "Files for conversion:";
            //
            // OutOfLable
            //
            this.OutOfLable.AutoSize = true;
            this.OutOfLable.Location = new System.Drawing.Point(310, 117);
            this.OutOfLable.Name = "OutOfLable";
            this.OutOfLable.Text = "out of";
            //
            // SuccessfullyConvertedFilesLable
            //
            this.SuccessfullyConvertedFilesLable.AutoSize = true;
            this.SuccessfullyConvertedFilesLable.Location = new System.Drawing.Point(36, 260);
            this.SuccessfullyConvertedFilesLable.Name = "SuccessfullyConvertedFilesLable";
            this.SuccessfullyConvertedFilesLable.Text = "Files successfully converted:";
            //
            // ConvertedFilesNumberLable
            //
            this.ConvertedFilesNumberLable.AutoSize = true;
            this.ConvertedFilesNumberLable.Location = new System.Drawing.Point(400, 260);
            this.ConvertedFilesNumberLable.Name = "ConvertedFilesNumberLable";
            this.ConvertedFilesNumberLable.Text = "Converted:";
            //
            // ViewReports
            //
            this.ViewReports.Location = new System.Drawing.Point(557, 254);
            this.ViewReports.Name = "ViewReports";
            this.ViewReports.Size = new System.Drawing.Size(150, 28);
            this.ViewReports.Text = "View Reports";
            this.ViewReports.Visible = false;
            this.ViewReports.Click += new System.EventHandler(this.ViewReport_Click);
            //
            // progressBar1
            //
            this.progressBar1.Location = new System.Drawing.Point(36, 380);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(671, 20);
            this.progressBar1.Visible = false;
            //
            // KeepLogFilesRadioButton1
            //
            this.KeepLogFilesRadioButton1.Checked = true;
            this.KeepLogFilesRadioButton1.Location = new System.Drawing.Point(36, 412);
            this.KeepLogFilesRadioButton1.Name = "KeepLogFilesRadioButton1";
            this.KeepLogFilesRadioButton1.Size = new System.Drawing.Size(20, 20);
            this.KeepLogFilesRadioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            //
            // KeepLogFilesLabel
            //
            this.KeepLogFilesLabel.AutoSize = true;
            this.KeepLogFilesLabel.Location = new System.Drawing.Point(58, 415);
            this.KeepLogFilesLabel.Name = "KeepLogFilesLabel";
            this.KeepLogFilesLabel.Text = "Keep log files";
            //
            // DeletLogFilesRadioButton
            //
            this.DeletLogFilesRadioButton.Location = new System.Drawing.Point(200, 412);
            this.DeletLogFilesRadioButton.Name = "DeletLogFilesRadioButton";
            this.DeletLogFilesRadioButton.Size = new System.Drawing.Size(20, 20);
            this.DeletLogFilesRadioButton.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            //
            // DeletLogFilesLabel
            //
            this.DeletLogFilesLabel.AutoSize = true;
            this.DeletLogFilesLabel.Location = new System.Drawing.Point(222, 415);
            this.DeletLogFilesLabel.Name = "DeletLogFilesLabel";
            this.DeletLogFilesLabel.Text = "Delete log files";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 475);
            this.label1.Name = "label1";
            this.label1.Text = "Files not converted:";
            this.label1.Visible = false;
            //
            // richTextBox1
            //
            this.richTextBox1.Location = new System.Drawing.Point(36, 492);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(671, 60);
            this.richTextBox1.Visible = false;
            //
            // ReadMe_HelpButton
            //
            this.ReadMe_HelpButton.Location = new System.Drawing.Point(451, 566);
            this.ReadMe_HelpButton.Name = "ReadMe_HelpButton";
            this.ReadMe_HelpButton.Size = new System.Drawing.Size(120, 28);
            this.ReadMe_HelpButton.Text = "Help";
            this.ReadMe_HelpButton.Click += new System.EventHandler(this.button5_Click_Read_Me);
            //
            // CloseButton
            //
            this.CloseButton.Location = new System.Drawing.Point(587, 566);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(120, 28);
            this.CloseButton.Text = "Close";
            this.CloseButton.Click += new System.EventHandler(this.button1_Click_Close);
            //
            // backgroundWorker1: the conversion
            //
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_HasChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_IsDone);
            //
            // backgroundWorker2: the codeplug type dialog
            //
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MakeCPTypeSelection);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.CPTYpeIsSelected);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.CPTYpeIsSelected);
            //
            // backgroundWorker3: starts the export program
            //
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
            //
            // backgroundWorker4
            //
            this.backgroundWorker4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork_Fake);
            //
            // timer1: flashes the window when a conversion ends out of sight
            //
            timer1.Interval = 500;
            timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // Form1
            //
            this.ClientSize = new System.Drawing.Size(744, 612);
            this.Controls.Add(this.CodeplugLocationButton);
            this.Controls.Add(this.XMLLocationButton);
            this.Controls.Add(this.StartConversionButton);
            this.Controls.Add(this.CP_Type);
            this.Controls.Add(this.ConversionMode);
            this.Controls.Add(this.FilesForConversioLable);
            this.Controls.Add(this.OutOfLable);
            this.Controls.Add(this.SuccessfullyConvertedFilesLable);
            this.Controls.Add(this.ConvertedFilesNumberLable);
            this.Controls.Add(this.ViewReports);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.KeepLogFilesRadioButton1);
            this.Controls.Add(this.KeepLogFilesLabel);
            this.Controls.Add(this.DeletLogFilesRadioButton);
            this.Controls.Add(this.DeletLogFilesLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.ReadMe_HelpButton);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "APX Migration Assistant";
            this.Load += new System.EventHandler(this.Check_ReportViewerDLL);
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.Deactivate += new System.EventHandler(this.Form1_Deactivate);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
