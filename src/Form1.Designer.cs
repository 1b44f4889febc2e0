namespace Web_API_GET_REST_Test
{
    partial class Form1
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxBaseURI = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxRoutingAttributes = new System.Windows.Forms.ComboBox();
            this.buttonPopul8RoutingAttributes = new System.Windows.Forms.Button();
            this.checkBoxReplaceOrAppend = new System.Windows.Forms.CheckBox();
            this.buttonDiscoverAttributeArgs = new System.Windows.Forms.Button();
            this.buttonBuildFinalURI = new System.Windows.Forms.Button();
            this.textBoxFinalURI = new System.Windows.Forms.TextBox();
            this.buttonRun = new System.Windows.Forms.Button();
            this.dataGridViewResults = new System.Windows.Forms.DataGridView();
            this.openFileDialogRoutingAttributes = new System.Windows.Forms.OpenFileDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.labelArg1 = new System.Windows.Forms.Label();
            this.labelArg2 = new System.Windows.Forms.Label();
            this.labelArg3 = new System.Windows.Forms.Label();
            this.labelArg4 = new System.Windows.Forms.Label();
            this.textBoxArg1 = new System.Windows.Forms.TextBox();
            this.textBoxArg2 = new System.Windows.Forms.TextBox();
            this.textBoxArg3 = new System.Windows.Forms.TextBox();
            this.textBoxArg4 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "0) Enter Base URI";
            // 
            // textBoxBaseURI
            // 
            this.textBoxBaseURI.Location = new System.Drawing.Point(136, 27);
            this.textBoxBaseURI.Name = "textBoxBaseURI";
            this.textBoxBaseURI.Size = new System.Drawing.Size(241, 20);
            this.textBoxBaseURI.TabIndex = 1;
            this.textBoxBaseURI.Text = "http://localhost:28642/api/";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "2) Select a Routing Attribute";
            // 
            // comboBoxRoutingAttributes
            // 
            this.comboBoxRoutingAttributes.FormattingEnabled = true;
            this.comboBoxRoutingAttributes.Items.AddRange(new object[] {
            "[Route(\"api/Departments/Count\")] ",
            "[Route(\"api/Departments/GetAll\")]",
            "[Route(\"api/Departments/{ID:int}/{CountToFetch:int}\")]",
            "[Route(\"api/Expenses/Count\")]",
            "[Route(\"api/Expenses/GetAll\")]",
            "[Route(\"api/Expenses/GetByID/{ID}\")]",
            "[Route(\"api/InventoryItems/Count\")]",
            "[Route(\"api/InventoryItems/GetAll\")]",
            "[Route(\"api/InventoryItems/{ID}\")]",
            "[Route(\"api/InventoryItems/{ID}/{CountToFetch:int}\")]",
            "[Route(\"api/InventoryItems/{ID}/{packSize:int}/{CountToFetch:int}\")]",
            "[Route(\"api/InventoryItems/GetByItemGroupID/{itemGroupID}\")]",
            "[Route(\"api/InventoryItems/GetDeptRange/{BeginDept:double}/{EndDept:double}\")]",
            "[Route(\"api/itemgroups/Count\")]",
            "[Route(\"api/itemgroups/GetAll\")]",
            "[Route(\"api/itemgroups/{ID:int}\")]",
            "[Route(\"api/itemgroups/{ID:int}/{CountToFetch:int}\")]",
            "[Route(\"api/Redemptions/Count\")]",
            "[Route(\"api/Redemptions/{ID:int}\")]",
            "[Route(\"api/Redemptions/GetAll\")]",
            "[Route(\"api/Redemptions/{ID:int}/{CountToFetch:int}\")]",
            "[Route(\"api/SiteMapping/Count\")]",
            "[Route(\"api/SiteMapping/GetAll\")]",
            "[Route(\"api/SiteMapping/{ID:int}\")]",
            "[Route(\"api/SQLServerPOC/Count\")]",
            "[Route(\"api/SQLServerPOC/GetAll\")]",
            "[Route(\"api/SQLServerPOC/{ID:int}\")]",
            "[Route(\"api/SQLServerPOC/GetByFullName/{FName}/{MName}/{LName}\")]",
            "[Route(\"api/SQLServerPOC/GetByLastName/{LName}\")]",
            "[Route(\"api/SQLServerPOC/GetByStateOrProvince/{StateOrProvince}\")]",
            "[Route(\"api/SQLServerPOC/GetByZip/{PostalCode}\")]",
            "[Route(\"api/SQLServerPOC/GetByCountry/{Country}\")]",
            "[Route(\"api/Subdepartments/Count\")]",
            "[Route(\"api/subdepartments/{ID:int}/{CountToFetch:int}\")]",
            "[Route(\"api/VendorItems/Count\")]",
            "[Route(\"api/VendorItems/GetAll\")]",
            "[Route(\"api/VendorItems/GetByID/{ID}\")]",
            "[Route(\"api/VendorItems/GetByVendorItem/{VendorItem}\")]",
            "[Route(\"api/VendorItems/GetByVendorID/{VendorID}\")]",
            "[Route(\"api/Vendors/Count\")]",
            "[Route(\"api/Vendors/GetAll\")]",
            "[Route(\"api/Vendors/{ID}\")]"});
            this.comboBoxRoutingAttributes.Location = new System.Drawing.Point(183, 78);
            this.comboBoxRoutingAttributes.Name = "comboBoxRoutingAttributes";
            this.comboBoxRoutingAttributes.Size = new System.Drawing.Size(526, 21);
            this.comboBoxRoutingAttributes.TabIndex = 3;
            // 
            // buttonPopul8RoutingAttributes
            // 
            this.buttonPopul8RoutingAttributes.Location = new System.Drawing.Point(183, 53);
            this.buttonPopul8RoutingAttributes.Name = "buttonPopul8RoutingAttributes";
            this.buttonPopul8RoutingAttributes.Size = new System.Drawing.Size(194, 23);
            this.buttonPopul8RoutingAttributes.TabIndex = 4;
            this.buttonPopul8RoutingAttributes.Text = "1) Load Routing Attributes From File";
            this.buttonPopul8RoutingAttributes.UseVisualStyleBackColor = true;
            this.buttonPopul8RoutingAttributes.Click += new System.EventHandler(this.buttonPopul8RoutingAttributes_Click);
            // 
            // checkBoxReplaceOrAppend
            // 
            this.checkBoxReplaceOrAppend.AutoSize = true;
            this.checkBoxReplaceOrAppend.Location = new System.Drawing.Point(403, 57);
            this.checkBoxReplaceOrAppend.Name = "checkBoxReplaceOrAppend";
            this.checkBoxReplaceOrAppend.Size = new System.Drawing.Size(268, 17);
            this.checkBoxReplaceOrAppend.TabIndex = 5;
            this.checkBoxReplaceOrAppend.Text = "Replace combo box items (unchecked will Append)";
            this.checkBoxReplaceOrAppend.UseVisualStyleBackColor = true;
            // 
            // buttonDiscoverAttributeArgs
            // 
            this.buttonDiscoverAttributeArgs.Location = new System.Drawing.Point(715, 76);
            this.buttonDiscoverAttributeArgs.Name = "buttonDiscoverAttributeArgs";
            this.buttonDiscoverAttributeArgs.Size = new System.Drawing.Size(149, 23);
            this.buttonDiscoverAttributeArgs.TabIndex = 6;
            this.buttonDiscoverAttributeArgs.Text = "3) Discover Attribute Args";
            this.buttonDiscoverAttributeArgs.UseVisualStyleBackColor = true;
            this.buttonDiscoverAttributeArgs.Click += new System.EventHandler(this.buttonDiscoverAttributeArgs_Click);
            // 
            // buttonBuildFinalURI
            // 
            this.buttonBuildFinalURI.Location = new System.Drawing.Point(40, 222);
            this.buttonBuildFinalURI.Name = "buttonBuildFinalURI";
            this.buttonBuildFinalURI.Size = new System.Drawing.Size(118, 23);
            this.buttonBuildFinalURI.TabIndex = 7;
            this.buttonBuildFinalURI.Text = "5) (Re)build URI ->";
            this.buttonBuildFinalURI.UseVisualStyleBackColor = true;
            this.buttonBuildFinalURI.Click += new System.EventHandler(this.buttonBuildFinalURI_Click);
            // 
            // textBoxFinalURI
            // 
            this.textBoxFinalURI.Location = new System.Drawing.Point(164, 225);
            this.textBoxFinalURI.Name = "textBoxFinalURI";
            this.textBoxFinalURI.Size = new System.Drawing.Size(651, 20);
            this.textBoxFinalURI.TabIndex = 8;
            // 
            // buttonRun
            // 
            this.buttonRun.Location = new System.Drawing.Point(821, 225);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(102, 23);
            this.buttonRun.TabIndex = 9;
            this.buttonRun.Text = "6) Test the URI";
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // dataGridViewResults
            // 
            this.dataGridViewResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewResults.Location = new System.Drawing.Point(13, 254);
            this.dataGridViewResults.Name = "dataGridViewResults";
            this.dataGridViewResults.Size = new System.Drawing.Size(910, 481);
            this.dataGridViewResults.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "4) Enter values for discovered args:";
            // 
            // labelArg1
            // 
            this.labelArg1.AutoSize = true;
            this.labelArg1.Location = new System.Drawing.Point(40, 125);
            this.labelArg1.Name = "labelArg1";
            this.labelArg1.Size = new System.Drawing.Size(28, 13);
            this.labelArg1.TabIndex = 12;
            this.labelArg1.Text = "arg1";
            this.labelArg1.Visible = false;
            // 
            // labelArg2
            // 
            this.labelArg2.AutoSize = true;
            this.labelArg2.Location = new System.Drawing.Point(40, 147);
            this.labelArg2.Name = "labelArg2";
            this.labelArg2.Size = new System.Drawing.Size(28, 13);
            this.labelArg2.TabIndex = 13;
            this.labelArg2.Text = "arg2";
            this.labelArg2.Visible = false;
            // 
            // labelArg3
            // 
            this.labelArg3.AutoSize = true;
            this.labelArg3.Location = new System.Drawing.Point(40, 171);
            this.labelArg3.Name = "labelArg3";
            this.labelArg3.Size = new System.Drawing.Size(28, 13);
            this.labelArg3.TabIndex = 14;
            this.labelArg3.Text = "arg3";
            this.labelArg3.Visible = false;
            // 
            // labelArg4
            // 
            this.labelArg4.AutoSize = true;
            this.labelArg4.Location = new System.Drawing.Point(40, 194);
            this.labelArg4.Name = "labelArg4";
            this.labelArg4.Size = new System.Drawing.Size(28, 13);
            this.labelArg4.TabIndex = 15;
            this.labelArg4.Text = "arg4";
            this.labelArg4.Visible = false;
            // 
            // textBoxArg1
            // 
            this.textBoxArg1.Location = new System.Drawing.Point(183, 125);
            this.textBoxArg1.Name = "textBoxArg1";
            this.textBoxArg1.Size = new System.Drawing.Size(241, 20);
            this.textBoxArg1.TabIndex = 16;
            this.textBoxArg1.Visible = false;
            // 
            // textBoxArg2
            // 
            this.textBoxArg2.Location = new System.Drawing.Point(183, 147);
            this.textBoxArg2.Name = "textBoxArg2";
            this.textBoxArg2.Size = new System.Drawing.Size(241, 20);
            this.textBoxArg2.TabIndex = 17;
            this.textBoxArg2.Visible = false;
            // 
            // textBoxArg3
            // 
            this.textBoxArg3.Location = new System.Drawing.Point(183, 168);
            this.textBoxArg3.Name = "textBoxArg3";
            this.textBoxArg3.Size = new System.Drawing.Size(241, 20);
            this.textBoxArg3.TabIndex = 18;
            this.textBoxArg3.Visible = false;
            // 
            // textBoxArg4
            // 
            this.textBoxArg4.Location = new System.Drawing.Point(183, 191);
            this.textBoxArg4.Name = "textBoxArg4";
            this.textBoxArg4.Size = new System.Drawing.Size(241, 20);
            this.textBoxArg4.TabIndex = 19;
            this.textBoxArg4.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 747);
            this.Controls.Add(this.textBoxArg4);
            this.Controls.Add(this.textBoxArg3);
            this.Controls.Add(this.textBoxArg2);
            this.Controls.Add(this.textBoxArg1);
            this.Controls.Add(this.labelArg4);
            this.Controls.Add(this.labelArg3);
            this.Controls.Add(this.labelArg2);
            this.Controls.Add(this.labelArg1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridViewResults);
            this.Controls.Add(this.buttonRun);
            this.Controls.Add(this.textBoxFinalURI);
            this.Controls.Add(this.buttonBuildFinalURI);
            this.Controls.Add(this.buttonDiscoverAttributeArgs);
            this.Controls.Add(this.checkBoxReplaceOrAppend);
            this.Controls.Add(this.buttonPopul8RoutingAttributes);
            this.Controls.Add(this.comboBoxRoutingAttributes);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxBaseURI);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Web API GET REST Test";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxBaseURI;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxRoutingAttributes;
        private System.Windows.Forms.Button buttonPopul8RoutingAttributes;
        private System.Windows.Forms.CheckBox checkBoxReplaceOrAppend;
        private System.Windows.Forms.Button buttonDiscoverAttributeArgs;
        private System.Windows.Forms.Button buttonBuildFinalURI;
        private System.Windows.Forms.TextBox textBoxFinalURI;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.DataGridView dataGridViewResults;
        private System.Windows.Forms.OpenFileDialog openFileDialogRoutingAttributes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelArg1;
        private System.Windows.Forms.Label labelArg2;
        private System.Windows.Forms.Label labelArg3;
        private System.Windows.Forms.Label labelArg4;
        private System.Windows.Forms.TextBox textBoxArg1;
        private System.Windows.Forms.TextBox textBoxArg2;
        private System.Windows.Forms.TextBox textBoxArg3;
        private System.Windows.Forms.TextBox textBoxArg4;
    }
}
