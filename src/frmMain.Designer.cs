using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ips_ole_main
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnRunScript;
        private System.Windows.Forms.TextBox txtScriptName;
        private System.Windows.Forms.Button btnGetVariables;
        private System.Windows.Forms.ListBox lstVariables;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblVarType;
        private System.Windows.Forms.Button btnCreateVar;
        private System.Windows.Forms.Label txtVarUpdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNewVarName;
        private System.Windows.Forms.ComboBox cboNewVarType;
        private System.Windows.Forms.TextBox txtDelVarName;
        private System.Windows.Forms.Button btnDelVar;
        private System.Windows.Forms.Label lblVarValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox lstVarEvents;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lstScriptEvents;
        private System.Windows.Forms.ListBox lstScripts;
        private System.Windows.Forms.Button btnGetScripts;
        private System.Windows.Forms.Label lblEventTrigger;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblEventType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblEventTriggerVar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblEventTypeVar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblScriptInterval;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblScriptLastRun;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnEventDelete;
        private System.Windows.Forms.Button btnEventAdd;
        private System.Windows.Forms.TextBox txtInterval;
        private System.Windows.Forms.Button btnSetInterval;
        private System.Windows.Forms.Label lblScriptFilename;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnAddScript;
        private System.Windows.Forms.Button btnDelScript;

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
            this.btnRunScript = new System.Windows.Forms.Button();
            this.txtScriptName = new System.Windows.Forms.TextBox();
            this.btnGetVariables = new System.Windows.Forms.Button();
            this.lstVariables = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblVarType = new System.Windows.Forms.Label();
            this.btnCreateVar = new System.Windows.Forms.Button();
            this.txtVarUpdate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNewVarName = new System.Windows.Forms.TextBox();
            this.cboNewVarType = new System.Windows.Forms.ComboBox();
            this.txtDelVarName = new System.Windows.Forms.TextBox();
            this.btnDelVar = new System.Windows.Forms.Button();
            this.lblVarValue = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lstVarEvents = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lstScriptEvents = new System.Windows.Forms.ListBox();
            this.lstScripts = new System.Windows.Forms.ListBox();
            this.btnGetScripts = new System.Windows.Forms.Button();
            this.lblEventTrigger = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblEventType = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblEventTriggerVar = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblEventTypeVar = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblScriptInterval = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblScriptLastRun = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnEventDelete = new System.Windows.Forms.Button();
            this.btnEventAdd = new System.Windows.Forms.Button();
            this.txtInterval = new System.Windows.Forms.TextBox();
            this.btnSetInterval = new System.Windows.Forms.Button();
            this.lblScriptFilename = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAddScript = new System.Windows.Forms.Button();
            this.btnDelScript = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnRunScript
            // 
            this.btnRunScript.Location = new System.Drawing.Point(12, 12);
            this.btnRunScript.Name = "btnRunScript";
            this.btnRunScript.Size = new System.Drawing.Size(88, 23);
            this.btnRunScript.TabIndex = 0;
            this.btnRunScript.Text = "RunScript";
            this.btnRunScript.UseVisualStyleBackColor = true;
            this.btnRunScript.Click += new System.EventHandler(this.btnRunScript_Click);
            // 
            // txtScriptName
            // 
            this.txtScriptName.Location = new System.Drawing.Point(112, 14);
            this.txtScriptName.Name = "txtScriptName";
            this.txtScriptName.Size = new System.Drawing.Size(143, 20);
            this.txtScriptName.TabIndex = 1;
            this.txtScriptName.Text = "test";
            // 
            // btnGetVariables
            // 
            this.btnGetVariables.Location = new System.Drawing.Point(12, 41);
            this.btnGetVariables.Name = "btnGetVariables";
            this.btnGetVariables.Size = new System.Drawing.Size(88, 23);
            this.btnGetVariables.TabIndex = 3;
            this.btnGetVariables.Text = "GetVariables";
            this.btnGetVariables.UseVisualStyleBackColor = true;
            this.btnGetVariables.Click += new System.EventHandler(this.btnGetVariables_Click);
            // 
            // lstVariables
            // 
            this.lstVariables.FormattingEnabled = true;
            this.lstVariables.Location = new System.Drawing.Point(112, 40);
            this.lstVariables.Name = "lstVariables";
            this.lstVariables.Size = new System.Drawing.Size(255, 147);
            this.lstVariables.TabIndex = 4;
            this.lstVariables.SelectedIndexChanged += new System.EventHandler(this.lstVariables_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(109, 190);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Variable Type:";
            // 
            // lblVarType
            // 
            this.lblVarType.Location = new System.Drawing.Point(212, 190);
            this.lblVarType.Name = "lblVarType";
            this.lblVarType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVarType.Size = new System.Drawing.Size(153, 13);
            this.lblVarType.TabIndex = 6;
            this.lblVarType.Text = "None Selected";
            // 
            // btnCreateVar
            // 
            this.btnCreateVar.Location = new System.Drawing.Point(12, 254);
            this.btnCreateVar.Name = "btnCreateVar";
            this.btnCreateVar.Size = new System.Drawing.Size(88, 23);
            this.btnCreateVar.TabIndex = 7;
            this.btnCreateVar.Text = "Create Variable";
            this.btnCreateVar.UseVisualStyleBackColor = true;
            this.btnCreateVar.Click += new System.EventHandler(this.btnCreateVar_Click);
            // 
            // txtVarUpdate
            // 
            this.txtVarUpdate.Location = new System.Drawing.Point(212, 203);
            this.txtVarUpdate.Name = "txtVarUpdate";
            this.txtVarUpdate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVarUpdate.Size = new System.Drawing.Size(153, 13);
            this.txtVarUpdate.TabIndex = 9;
            this.txtVarUpdate.Text = "None Selected";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(109, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Variable Update:";
            // 
            // txtNewVarName
            // 
            this.txtNewVarName.Location = new System.Drawing.Point(112, 256);
            this.txtNewVarName.Name = "txtNewVarName";
            this.txtNewVarName.Size = new System.Drawing.Size(128, 20);
            this.txtNewVarName.TabIndex = 10;
            this.txtNewVarName.Text = "test";
            // 
            // cboNewVarType
            // 
            this.cboNewVarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewVarType.FormattingEnabled = true;
            this.cboNewVarType.Items.AddRange(new object[] {
            "Boolean",
            "Integer",
            "Float",
            "String"});
            this.cboNewVarType.Location = new System.Drawing.Point(246, 255);
            this.cboNewVarType.Name = "cboNewVarType";
            this.cboNewVarType.Size = new System.Drawing.Size(121, 21);
            this.cboNewVarType.TabIndex = 11;
            // 
            // txtDelVarName
            // 
            this.txtDelVarName.Location = new System.Drawing.Point(112, 285);
            this.txtDelVarName.Name = "txtDelVarName";
            this.txtDelVarName.Size = new System.Drawing.Size(128, 20);
            this.txtDelVarName.TabIndex = 13;
            this.txtDelVarName.Text = "test";
            // 
            // btnDelVar
            // 
            this.btnDelVar.Location = new System.Drawing.Point(12, 283);
            this.btnDelVar.Name = "btnDelVar";
            this.btnDelVar.Size = new System.Drawing.Size(88, 23);
            this.btnDelVar.TabIndex = 12;
            this.btnDelVar.Text = "Delete Variable";
            this.btnDelVar.UseVisualStyleBackColor = true;
            this.btnDelVar.Click += new System.EventHandler(this.btnDelVar_Click);
            // 
            // lblVarValue
            // 
            this.lblVarValue.Location = new System.Drawing.Point(212, 216);
            this.lblVarValue.Name = "lblVarValue";
            this.lblVarValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVarValue.Size = new System.Drawing.Size(153, 13);
            this.lblVarValue.TabIndex = 15;
            this.lblVarValue.Text = "None Selected";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(109, 216);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Variable Value:";
            // 
            // lstVarEvents
            // 
            this.lstVarEvents.FormattingEnabled = true;
            this.lstVarEvents.Location = new System.Drawing.Point(373, 40);
            this.lstVarEvents.Name = "lstVarEvents";
            this.lstVarEvents.Size = new System.Drawing.Size(255, 147);
            this.lstVarEvents.TabIndex = 16;
            this.lstVarEvents.SelectedIndexChanged += new System.EventHandler(this.lstVarEvents_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(370, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Variable Events:";
            // 
            // lstScriptEvents
            // 
            this.lstScriptEvents.FormattingEnabled = true;
            this.lstScriptEvents.Location = new System.Drawing.Point(373, 311);
            this.lstScriptEvents.Name = "lstScriptEvents";
            this.lstScriptEvents.Size = new System.Drawing.Size(255, 147);
            this.lstScriptEvents.TabIndex = 20;
            this.lstScriptEvents.SelectedIndexChanged += new System.EventHandler(this.lstScriptEvents_SelectedIndexChanged);
            // 
            // lstScripts
            // 
            this.lstScripts.FormattingEnabled = true;
            this.lstScripts.Location = new System.Drawing.Point(112, 311);
            this.lstScripts.Name = "lstScripts";
            this.lstScripts.Size = new System.Drawing.Size(255, 147);
            this.lstScripts.TabIndex = 19;
            this.lstScripts.SelectedIndexChanged += new System.EventHandler(this.lstScripts_SelectedIndexChanged);
            // 
            // btnGetScripts
            // 
            this.btnGetScripts.Location = new System.Drawing.Point(12, 311);
            this.btnGetScripts.Name = "btnGetScripts";
            this.btnGetScripts.Size = new System.Drawing.Size(88, 23);
            this.btnGetScripts.TabIndex = 18;
            this.btnGetScripts.Text = "GetScripts";
            this.btnGetScripts.UseVisualStyleBackColor = true;
            this.btnGetScripts.Click += new System.EventHandler(this.btnGetScripts_Click);
            // 
            // lblEventTrigger
            // 
            this.lblEventTrigger.Location = new System.Drawing.Point(536, 474);
            this.lblEventTrigger.Name = "lblEventTrigger";
            this.lblEventTrigger.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblEventTrigger.Size = new System.Drawing.Size(95, 13);
            this.lblEventTrigger.TabIndex = 24;
            this.lblEventTrigger.Text = "None Selected";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(370, 474);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Event Trigger:";
            // 
            // lblEventType
            // 
            this.lblEventType.Location = new System.Drawing.Point(536, 461);
            this.lblEventType.Name = "lblEventType";
            this.lblEventType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblEventType.Size = new System.Drawing.Size(95, 13);
            this.lblEventType.TabIndex = 22;
            this.lblEventType.Text = "None Selected";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(370, 461);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Event Type:";
            // 
            // lblEventTriggerVar
            // 
            this.lblEventTriggerVar.Location = new System.Drawing.Point(536, 203);
            this.lblEventTriggerVar.Name = "lblEventTriggerVar";
            this.lblEventTriggerVar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblEventTriggerVar.Size = new System.Drawing.Size(95, 13);
            this.lblEventTriggerVar.TabIndex = 28;
            this.lblEventTriggerVar.Text = "None Selected";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(444, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 27;
            this.label6.Text = "Event Trigger:";
            // 
            // lblEventTypeVar
            // 
            this.lblEventTypeVar.Location = new System.Drawing.Point(536, 190);
            this.lblEventTypeVar.Name = "lblEventTypeVar";
            this.lblEventTypeVar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblEventTypeVar.Size = new System.Drawing.Size(95, 13);
            this.lblEventTypeVar.TabIndex = 26;
            this.lblEventTypeVar.Text = "None Selected";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(444, 190);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Event Type:";
            // 
            // lblScriptInterval
            // 
            this.lblScriptInterval.Location = new System.Drawing.Point(275, 461);
            this.lblScriptInterval.Name = "lblScriptInterval";
            this.lblScriptInterval.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblScriptInterval.Size = new System.Drawing.Size(95, 13);
            this.lblScriptInterval.TabIndex = 30;
            this.lblScriptInterval.Text = "None Selected";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(109, 461);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Interval:";
            // 
            // lblScriptLastRun
            // 
            this.lblScriptLastRun.Location = new System.Drawing.Point(275, 476);
            this.lblScriptLastRun.Name = "lblScriptLastRun";
            this.lblScriptLastRun.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblScriptLastRun.Size = new System.Drawing.Size(95, 13);
            this.lblScriptLastRun.TabIndex = 32;
            this.lblScriptLastRun.Text = "None Selected";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(109, 476);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 31;
            this.label12.Text = "LastRun:";
            // 
            // btnEventDelete
            // 
            this.btnEventDelete.Location = new System.Drawing.Point(634, 41);
            this.btnEventDelete.Name = "btnEventDelete";
            this.btnEventDelete.Size = new System.Drawing.Size(88, 23);
            this.btnEventDelete.TabIndex = 33;
            this.btnEventDelete.Text = "Delete";
            this.btnEventDelete.UseVisualStyleBackColor = true;
            this.btnEventDelete.Click += new System.EventHandler(this.btnEventDelete_Click);
            // 
            // btnEventAdd
            // 
            this.btnEventAdd.Location = new System.Drawing.Point(647, 70);
            this.btnEventAdd.Name = "btnEventAdd";
            this.btnEventAdd.Size = new System.Drawing.Size(75, 23);
            this.btnEventAdd.TabIndex = 34;
            this.btnEventAdd.Text = "Add";
            this.btnEventAdd.UseVisualStyleBackColor = true;
            this.btnEventAdd.Click += new System.EventHandler(this.btnEventAdd_Click);
            // 
            // txtInterval
            // 
            this.txtInterval.Location = new System.Drawing.Point(667, 311);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(95, 20);
            this.txtInterval.TabIndex = 35;
            this.txtInterval.Text = "0";
            // 
            // btnSetInterval
            // 
            this.btnSetInterval.Location = new System.Drawing.Point(683, 337);
            this.btnSetInterval.Name = "btnSetInterval";
            this.btnSetInterval.Size = new System.Drawing.Size(75, 23);
            this.btnSetInterval.TabIndex = 36;
            this.btnSetInterval.Text = "Set Interval";
            this.btnSetInterval.UseVisualStyleBackColor = true;
            this.btnSetInterval.Click += new System.EventHandler(this.btnSetInterval_Click);
            // 
            // lblScriptFilename
            // 
            this.lblScriptFilename.Location = new System.Drawing.Point(167, 489);
            this.lblScriptFilename.Name = "lblScriptFilename";
            this.lblScriptFilename.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblScriptFilename.Size = new System.Drawing.Size(203, 13);
            this.lblScriptFilename.TabIndex = 38;
            this.lblScriptFilename.Text = "None Selected";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(109, 489);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 37;
            this.label11.Text = "Filename:";
            // 
            // btnAddScript
            // 
            this.btnAddScript.Location = new System.Drawing.Point(683, 381);
            this.btnAddScript.Name = "btnAddScript";
            this.btnAddScript.Size = new System.Drawing.Size(75, 23);
            this.btnAddScript.TabIndex = 39;
            this.btnAddScript.Text = "Add Script";
            this.btnAddScript.UseVisualStyleBackColor = true;
            this.btnAddScript.Click += new System.EventHandler(this.btnAddScript_Click);
            // 
            // btnDelScript
            // 
            this.btnDelScript.Location = new System.Drawing.Point(683, 410);
            this.btnDelScript.Name = "btnDelScript";
            this.btnDelScript.Size = new System.Drawing.Size(75, 23);
            this.btnDelScript.TabIndex = 40;
            this.btnDelScript.Text = "Del Script";
            this.btnDelScript.UseVisualStyleBackColor = true;
            this.btnDelScript.Click += new System.EventHandler(this.btnDelScript_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 511);
            this.Controls.Add(this.btnDelScript);
            this.Controls.Add(this.btnAddScript);
            this.Controls.Add(this.lblScriptFilename);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btnSetInterval);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.btnEventAdd);
            this.Controls.Add(this.btnEventDelete);
            this.Controls.Add(this.lblScriptLastRun);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblScriptInterval);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblEventTriggerVar);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblEventTypeVar);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblEventTrigger);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblEventType);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lstScriptEvents);
            this.Controls.Add(this.lstScripts);
            this.Controls.Add(this.btnGetScripts);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lstVarEvents);
            this.Controls.Add(this.lblVarValue);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtDelVarName);
            this.Controls.Add(this.btnDelVar);
            this.Controls.Add(this.cboNewVarType);
            this.Controls.Add(this.txtNewVarName);
            this.Controls.Add(this.txtVarUpdate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCreateVar);
            this.Controls.Add(this.lblVarType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstVariables);
            this.Controls.Add(this.btnGetVariables);
            this.Controls.Add(this.txtScriptName);
            this.Controls.Add(this.btnRunScript);
            this.Name = "frmMain";
            this.Text = "IP-Symcon OLE Demo";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
