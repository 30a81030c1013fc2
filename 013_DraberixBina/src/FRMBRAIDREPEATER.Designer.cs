namespace Draberix.Bina
{
    partial class FRMBRAIDREPEATER
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMBRAIDREPEATER));
            this.axBraiDRepeaterX1 = new AxBraiDRepeater.AxBraiDRepeaterX();
            this.button1 = new System.Windows.Forms.Button();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.lstStatus = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.axBraiDRepeaterX1)).BeginInit();
            this.SuspendLayout();
            // 
            // axBraiDRepeaterX1
            // 
            this.axBraiDRepeaterX1.Location = new System.Drawing.Point(7, 13);
            this.axBraiDRepeaterX1.Name = "axBraiDRepeaterX1";
            this.axBraiDRepeaterX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBraiDRepeaterX1.OcxState")));
            this.axBraiDRepeaterX1.Size = new System.Drawing.Size(277, 21);
            this.axBraiDRepeaterX1.TabIndex = 0;
            this.axBraiDRepeaterX1.a7OnAllEvents += new AxBraiDRepeater.IBraiDRepeaterXEvents_a7OnAllEventsEventHandler(this.axBraiDRepeaterX1_a7OnAllEvents);
            this.axBraiDRepeaterX1.a4OnKeyEvent += new AxBraiDRepeater.IBraiDRepeaterXEvents_a4OnKeyEventEventHandler(this.axBraiDRepeaterX1_a4OnKeyEvent);
            this.axBraiDRepeaterX1.a9OnIndexPhone += new AxBraiDRepeater.IBraiDRepeaterXEvents_a9OnIndexPhoneEventHandler(this.axBraiDRepeaterX1_a9OnIndexPhone);
            this.axBraiDRepeaterX1.a6OnRing += new AxBraiDRepeater.IBraiDRepeaterXEvents_a6OnRingEventHandler(this.axBraiDRepeaterX1_a6OnRing);
            this.axBraiDRepeaterX1.a2DetectPhone += new AxBraiDRepeater.IBraiDRepeaterXEvents_a2DetectPhoneEventHandler(this.axBraiDRepeaterX1_a2DetectPhone);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(106, 63);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lstStatus
            // 
            this.lstStatus.FormattingEnabled = true;
            this.lstStatus.Location = new System.Drawing.Point(7, 113);
            this.lstStatus.Name = "lstStatus";
            this.lstStatus.Size = new System.Drawing.Size(277, 95);
            this.lstStatus.TabIndex = 2;
            // 
            // FRMBRAIDREPEATER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 334);
            this.Controls.Add(this.lstStatus);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.axBraiDRepeaterX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FRMBRAIDREPEATER";
            this.Text = "FRMBRAIDREPEATER";
            ((System.ComponentModel.ISupportInitialize)(this.axBraiDRepeaterX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxBraiDRepeater.AxBraiDRepeaterX axBraiDRepeaterX1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Timer tmr;
        private System.Windows.Forms.ListBox lstStatus;
    }
}
