namespace DorlaLor
{
    partial class WorkingDataForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonAddRow = new System.Windows.Forms.Button();
            this.buttonInsertRow = new System.Windows.Forms.Button();
            this.buttonDeleteRow = new System.Windows.Forms.Button();
            this.dataGridViewWorkingData = new System.Windows.Forms.DataGridView();
            this.textBoxCheck = new System.Windows.Forms.TextBox();
            this.ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnSX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTheta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWorkingData)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAddRow
            // 
            this.buttonAddRow.Location = new System.Drawing.Point(12, 8);
            this.buttonAddRow.Name = "buttonAddRow";
            this.buttonAddRow.Size = new System.Drawing.Size(110, 26);
            this.buttonAddRow.TabIndex = 0;
            this.buttonAddRow.Click += new System.EventHandler(this.buttonAddRow_Click);
            // 
            // buttonInsertRow
            // 
            this.buttonInsertRow.Location = new System.Drawing.Point(128, 8);
            this.buttonInsertRow.Name = "buttonInsertRow";
            this.buttonInsertRow.Size = new System.Drawing.Size(110, 26);
            this.buttonInsertRow.TabIndex = 1;
            this.buttonInsertRow.Click += new System.EventHandler(this.buttonInsertRow_Click);
            // 
            // buttonDeleteRow
            // 
            this.buttonDeleteRow.Location = new System.Drawing.Point(244, 8);
            this.buttonDeleteRow.Name = "buttonDeleteRow";
            this.buttonDeleteRow.Size = new System.Drawing.Size(110, 26);
            this.buttonDeleteRow.TabIndex = 2;
            this.buttonDeleteRow.Click += new System.EventHandler(this.buttonDeleteRow_Click);
            // 
            // dataGridViewWorkingData
            // 
            this.dataGridViewWorkingData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNo,
            this.ColumnCode,
            this.ColumnSX,
            this.ColumnSY,
            this.ColumnSZ,
            this.ColumnEX,
            this.ColumnEY,
            this.ColumnEZ,
            this.ColumnSpeed,
            this.ColumnTheta,
            this.ColumnCX,
            this.ColumnCY,
            this.ColumnCZ,
            this.ColumnCAngle,
            this.ColumnTime});
            this.dataGridViewWorkingData.AllowUserToAddRows = false;
            this.dataGridViewWorkingData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewWorkingData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewWorkingData.Location = new System.Drawing.Point(12, 40);
            this.dataGridViewWorkingData.Name = "dataGridViewWorkingData";
            this.dataGridViewWorkingData.RowHeadersVisible = false;
            this.dataGridViewWorkingData.Size = new System.Drawing.Size(960, 440);
            this.dataGridViewWorkingData.TabIndex = 3;
            this.dataGridViewWorkingData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewWorkingData_CellEndEdit);
            this.dataGridViewWorkingData.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewWorkingData_CellValidating);
            this.dataGridViewWorkingData.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridViewWorkingData_RowsRemoved);
            // 
            // textBoxCheck
            // 
            this.textBoxCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCheck.ForeColor = System.Drawing.Color.Red;
            this.textBoxCheck.Location = new System.Drawing.Point(12, 486);
            this.textBoxCheck.Multiline = true;
            this.textBoxCheck.Name = "textBoxCheck";
            this.textBoxCheck.ReadOnly = true;
            this.textBoxCheck.Size = new System.Drawing.Size(960, 60);
            this.textBoxCheck.TabIndex = 4;
            // 
            // ColumnNo
            // 
            this.ColumnNo.Name = "ColumnNo";
            this.ColumnNo.ReadOnly = true;
            this.ColumnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnNo.Width = 40;
            // 
            // ColumnCode
            // 
            this.ColumnCode.Items.AddRange(Codes);
            this.ColumnCode.Name = "ColumnCode";
            this.ColumnCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCode.Width = 90;
            // 
            // ColumnSX
            // 
            this.ColumnSX.Name = "ColumnSX";
            this.ColumnSX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSX.Width = 62;
            // 
            // ColumnSY
            // 
            this.ColumnSY.Name = "ColumnSY";
            this.ColumnSY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSY.Width = 62;
            // 
            // ColumnSZ
            // 
            this.ColumnSZ.Name = "ColumnSZ";
            this.ColumnSZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSZ.Width = 62;
            // 
            // ColumnEX
            // 
            this.ColumnEX.Name = "ColumnEX";
            this.ColumnEX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnEX.Width = 62;
            // 
            // ColumnEY
            // 
            this.ColumnEY.Name = "ColumnEY";
            this.ColumnEY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnEY.Width = 62;
            // 
            // ColumnEZ
            // 
            this.ColumnEZ.Name = "ColumnEZ";
            this.ColumnEZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnEZ.Width = 62;
            // 
            // ColumnSpeed
            // 
            this.ColumnSpeed.Name = "ColumnSpeed";
            this.ColumnSpeed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSpeed.Width = 62;
            // 
            // ColumnTheta
            // 
            this.ColumnTheta.Name = "ColumnTheta";
            this.ColumnTheta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnTheta.Width = 62;
            // 
            // ColumnCX
            // 
            this.ColumnCX.Name = "ColumnCX";
            this.ColumnCX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCX.Width = 62;
            // 
            // ColumnCY
            // 
            this.ColumnCY.Name = "ColumnCY";
            this.ColumnCY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCY.Width = 62;
            // 
            // ColumnCZ
            // 
            this.ColumnCZ.Name = "ColumnCZ";
            this.ColumnCZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCZ.Width = 62;
            // 
            // ColumnCAngle
            // 
            this.ColumnCAngle.Name = "ColumnCAngle";
            this.ColumnCAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCAngle.Width = 62;
            // 
            // ColumnTime
            // 
            this.ColumnTime.Name = "ColumnTime";
            this.ColumnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnTime.Width = 62;
            // 
            // WorkingDataForm
            // 
            this.ClientSize = new System.Drawing.Size(984, 556);
            this.Controls.Add(this.buttonAddRow);
            this.Controls.Add(this.buttonInsertRow);
            this.Controls.Add(this.buttonDeleteRow);
            this.Controls.Add(this.dataGridViewWorkingData);
            this.Controls.Add(this.textBoxCheck);
            this.ControlBox = false;
            this.Name = "WorkingDataForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWorkingData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonAddRow;
        private System.Windows.Forms.Button buttonInsertRow;
        private System.Windows.Forms.Button buttonDeleteRow;
        private System.Windows.Forms.DataGridView dataGridViewWorkingData;
        private System.Windows.Forms.TextBox textBoxCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSY;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTheta;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCY;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCAngle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTime;
    }
}
