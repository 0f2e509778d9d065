namespace TimeCounter {
    partial class FormGameTimer {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be 
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.LabelTimeLeft = new System.Windows.Forms.Label();
            this.NumericUpDownMaxCount = new System.Windows.Forms.NumericUpDown();
            this.LabelTimeCountMax = new System.Windows.Forms.Label();
            this.LabelTimeLeftHere = new System.Windows.Forms.Label();
            this.ButtonStartCounting = new System.Windows.Forms.Button();
            this.ButtonStopCounting = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMaxCount)).BeginInit();
            this.SuspendLayout();
            // 
            // Timer
            // 
            this.Timer.Interval = 1000;
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // LabelTimeLeft
            // 
            this.LabelTimeLeft.AutoSize = true;
            this.LabelTimeLeft.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LabelTimeLeft.Location = new System.Drawing.Point(11, 32);
            this.LabelTimeLeft.Name = "LabelTimeLeft";
            this.LabelTimeLeft.Size = new System.Drawing.Size(103, 24);
            this.LabelTimeLeft.TabIndex = 0;
            this.LabelTimeLeft.Text = "Time Left:";
            // 
            // NumericUpDownMaxCount
            // 
            this.NumericUpDownMaxCount.Location = new System.Drawing.Point(124, 7);
            this.NumericUpDownMaxCount.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.NumericUpDownMaxCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownMaxCount.Name = "NumericUpDownMaxCount";
            this.NumericUpDownMaxCount.Size = new System.Drawing.Size(60, 20);
            this.NumericUpDownMaxCount.TabIndex = 0;
            this.NumericUpDownMaxCount.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NumericUpDownMaxCount.ValueChanged += new System.EventHandler(this.NumericUpDownMaxCount_ValueChanged);
            // 
            // LabelTimeCountMax
            // 
            this.LabelTimeCountMax.AutoSize = true;
            this.LabelTimeCountMax.Location = new System.Drawing.Point(12, 9);
            this.LabelTimeCountMax.Name = "LabelTimeCountMax";
            this.LabelTimeCountMax.Size = new System.Drawing.Size(96, 13);
            this.LabelTimeCountMax.TabIndex = 0;
            this.LabelTimeCountMax.Text = "Seconds To Count";
            // 
            // LabelTimeLeftHere
            // 
            this.LabelTimeLeftHere.AutoSize = true;
            this.LabelTimeLeftHere.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LabelTimeLeftHere.Location = new System.Drawing.Point(120, 32);
            this.LabelTimeLeftHere.Name = "LabelTimeLeftHere";
            this.LabelTimeLeftHere.Size = new System.Drawing.Size(64, 24);
            this.LabelTimeLeftHere.TabIndex = 0;
            this.LabelTimeLeftHere.Text = "00:00";
            // 
            // ButtonStartCounting
            // 
            this.ButtonStartCounting.Location = new System.Drawing.Point(15, 59);
            this.ButtonStartCounting.Name = "ButtonStartCounting";
            this.ButtonStartCounting.Size = new System.Drawing.Size(75, 23);
            this.ButtonStartCounting.TabIndex = 1;
            this.ButtonStartCounting.Text = "Start";
            this.ButtonStartCounting.UseVisualStyleBackColor = true;
            this.ButtonStartCounting.Click += new System.EventHandler(this.ButtonStartCounting_Click);
            // 
            // ButtonStopCounting
            // 
            this.ButtonStopCounting.Location = new System.Drawing.Point(109, 59);
            this.ButtonStopCounting.Name = "ButtonStopCounting";
            this.ButtonStopCounting.Size = new System.Drawing.Size(75, 23);
            this.ButtonStopCounting.TabIndex = 2;
            this.ButtonStopCounting.Text = "Stop";
            this.ButtonStopCounting.UseVisualStyleBackColor = true;
            this.ButtonStopCounting.Click += new System.EventHandler(this.ButtonStopCounting_Click);
            // 
            // FormGameTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(198, 92);
            this.Controls.Add(this.ButtonStopCounting);
            this.Controls.Add(this.ButtonStartCounting);
            this.Controls.Add(this.NumericUpDownMaxCount);
            this.Controls.Add(this.LabelTimeCountMax);
            this.Controls.Add(this.LabelTimeLeftHere);
            this.Controls.Add(this.LabelTimeLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FormGameTimer";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Game Timer";
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownMaxCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Timer Timer;
        private System.Windows.Forms.Label LabelTimeLeft;
        private System.Windows.Forms.NumericUpDown NumericUpDownMaxCount;
        private System.Windows.Forms.Label LabelTimeCountMax;
        private System.Windows.Forms.Label LabelTimeLeftHere;
        private System.Windows.Forms.Button ButtonStartCounting;
        private System.Windows.Forms.Button ButtonStopCounting;
    }
}
