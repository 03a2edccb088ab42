namespace ParametersToStub
{
    partial class StubGenerator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.TextBox txtStub;
        private System.Windows.Forms.TextBox txtParameters;
        private System.Windows.Forms.TextBox txtSPName;
        private System.Windows.Forms.Button btnGenerateStub;
        private System.Windows.Forms.Label lblStoredProcedure;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblParameters;
        private System.Windows.Forms.Button btnCopyResult;
        private System.Windows.Forms.Label lblGeneratedStub;
        private System.Windows.Forms.Label lblErrorMessage;
        private System.Windows.Forms.ToolTip tipForParameters;
        private System.Windows.Forms.Button btnConvert;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StubGenerator));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnConvert = new System.Windows.Forms.Button();
            this.lblErrorMessage = new System.Windows.Forms.Label();
            this.lblGeneratedStub = new System.Windows.Forms.Label();
            this.lblParameters = new System.Windows.Forms.Label();
            this.btnCopyResult = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblStoredProcedure = new System.Windows.Forms.Label();
            this.btnGenerateStub = new System.Windows.Forms.Button();
            this.txtSPName = new System.Windows.Forms.TextBox();
            this.txtStub = new System.Windows.Forms.TextBox();
            this.txtParameters = new System.Windows.Forms.TextBox();
            this.tipForParameters = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnConvert);
            this.pnlMain.Controls.Add(this.lblErrorMessage);
            this.pnlMain.Controls.Add(this.lblGeneratedStub);
            this.pnlMain.Controls.Add(this.lblParameters);
            this.pnlMain.Controls.Add(this.btnCopyResult);
            this.pnlMain.Controls.Add(this.btnReset);
            this.pnlMain.Controls.Add(this.lblStoredProcedure);
            this.pnlMain.Controls.Add(this.btnGenerateStub);
            this.pnlMain.Controls.Add(this.txtSPName);
            this.pnlMain.Controls.Add(this.txtStub);
            this.pnlMain.Controls.Add(this.txtParameters);
            this.pnlMain.Location = new System.Drawing.Point(13, 13);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(775, 474);
            this.pnlMain.TabIndex = 0;
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(657, 415);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(75, 23);
            this.btnConvert.TabIndex = 13;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // lblErrorMessage
            // 
            this.lblErrorMessage.AutoSize = true;
            this.lblErrorMessage.Location = new System.Drawing.Point(46, 424);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new System.Drawing.Size(315, 13);
            this.lblErrorMessage.TabIndex = 12;
            this.lblErrorMessage.Text = "Enter 1 Name Value pair per line and avoid space after each pair.";
            this.lblErrorMessage.Text += System.Environment.NewLine + "Output Parameter will not be added.";
            this.lblErrorMessage.Text += System.Environment.NewLine + "Parameter with Table Type is added, but you have to edit and insert table type name (xxxxx).";
            // 
            // lblGeneratedStub
            // 
            this.lblGeneratedStub.AutoSize = true;
            this.lblGeneratedStub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneratedStub.Location = new System.Drawing.Point(437, 88);
            this.lblGeneratedStub.Name = "lblGeneratedStub";
            this.lblGeneratedStub.Size = new System.Drawing.Size(148, 13);
            this.lblGeneratedStub.TabIndex = 11;
            this.lblGeneratedStub.Text = "GENERATED SP STUB :";
            // 
            // lblParameters
            // 
            this.lblParameters.AutoSize = true;
            this.lblParameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParameters.Location = new System.Drawing.Point(46, 88);
            this.lblParameters.Name = "lblParameters";
            this.lblParameters.Size = new System.Drawing.Size(145, 13);
            this.lblParameters.TabIndex = 10;
            this.lblParameters.Text = "ENTER PARAMETERS :";
            // 
            // btnCopyResult
            // 
            this.btnCopyResult.Location = new System.Drawing.Point(559, 49);
            this.btnCopyResult.Name = "btnCopyResult";
            this.btnCopyResult.Size = new System.Drawing.Size(75, 23);
            this.btnCopyResult.TabIndex = 9;
            this.btnCopyResult.Text = "Copy Result";
            this.btnCopyResult.UseVisualStyleBackColor = true;
            this.btnCopyResult.Click += new System.EventHandler(this.btnCopyResult_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(657, 49);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 8;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblStoredProcedure
            // 
            this.lblStoredProcedure.AutoSize = true;
            this.lblStoredProcedure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStoredProcedure.Location = new System.Drawing.Point(46, 22);
            this.lblStoredProcedure.Name = "lblStoredProcedure";
            this.lblStoredProcedure.Size = new System.Drawing.Size(232, 13);
            this.lblStoredProcedure.TabIndex = 7;
            this.lblStoredProcedure.Text = "ENTER STORED PROCEDURE NAME :";
            // 
            // btnGenerateStub
            // 
            this.btnGenerateStub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerateStub.Location = new System.Drawing.Point(440, 49);
            this.btnGenerateStub.Name = "btnGenerateStub";
            this.btnGenerateStub.Size = new System.Drawing.Size(93, 23);
            this.btnGenerateStub.TabIndex = 6;
            this.btnGenerateStub.Text = "Generate Stub";
            this.btnGenerateStub.UseVisualStyleBackColor = true;
            this.btnGenerateStub.Click += new System.EventHandler(this.btnGenerateStub_Click);
            // 
            // txtSPName
            // 
            this.txtSPName.Location = new System.Drawing.Point(46, 52);
            this.txtSPName.Name = "txtSPName";
            this.txtSPName.Size = new System.Drawing.Size(316, 20);
            this.txtSPName.TabIndex = 5;
            // 
            // txtStub
            // 
            this.txtStub.Location = new System.Drawing.Point(440, 121);
            this.txtStub.Multiline = true;
            this.txtStub.Name = "txtStub";
            this.txtStub.ReadOnly = true;
            this.txtStub.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtStub.Size = new System.Drawing.Size(292, 281);
            this.txtStub.TabIndex = 4;
            // 
            // txtParameters
            // 
            this.txtParameters.Location = new System.Drawing.Point(46, 121);
            this.txtParameters.Multiline = true;
            this.txtParameters.Name = "txtParameters";
            this.txtParameters.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtParameters.Size = new System.Drawing.Size(316, 281);
            this.txtParameters.TabIndex = 3;
            // 
            // StubGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 499);
            this.Controls.Add(this.pnlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "StubGenerator";
            this.Text = "STUB GENERATOR";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
