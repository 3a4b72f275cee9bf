using System.Drawing;
using System.Windows.Forms;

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
            this.buttonAddRow = new Button();
            this.buttonInsertRow = new Button();
            this.buttonDeleteRow = new Button();
            this.dataGridViewWorkingData = new DataGridView();
            this.textBoxCheck = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWorkingData)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAddRow, buttonInsertRow, buttonDeleteRow
            // 
            this.buttonAddRow.Location = new Point(12, 8);
            this.buttonAddRow.Size = new Size(110, 26);
            this.buttonAddRow.Name = "buttonAddRow";
            this.buttonAddRow.Click += new System.EventHandler(this.buttonAddRow_Click);
            this.buttonInsertRow.Location = new Point(128, 8);
            this.buttonInsertRow.Size = new Size(110, 26);
            this.buttonInsertRow.Name = "buttonInsertRow";
            this.buttonInsertRow.Click += new System.EventHandler(this.buttonInsertRow_Click);
            this.buttonDeleteRow.Location = new Point(244, 8);
            this.buttonDeleteRow.Size = new Size(110, 26);
            this.buttonDeleteRow.Name = "buttonDeleteRow";
            this.buttonDeleteRow.Click += new System.EventHandler(this.buttonDeleteRow_Click);
            // 
            // dataGridViewWorkingData: No, Code（指令一覧）, 数値列
            // 
            this.dataGridViewWorkingData.AllowUserToAddRows = false;
            this.dataGridViewWorkingData.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewWorkingData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewWorkingData.Location = new Point(12, 40);
            this.dataGridViewWorkingData.Name = "dataGridViewWorkingData";
            this.dataGridViewWorkingData.RowHeadersVisible = false;
            this.dataGridViewWorkingData.Size = new Size(960, 440);
            this.dataGridViewWorkingData.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true, Width = 40 });
            DataGridViewComboBoxColumn code = new DataGridViewComboBoxColumn { Width = 90 };
            code.Items.AddRange(Codes);
            this.dataGridViewWorkingData.Columns.Add(code);
            for (int col = SXColNum; col < ColCount; col++)
            {
                this.dataGridViewWorkingData.Columns.Add(new DataGridViewTextBoxColumn { Width = 62 });
            }
            foreach (DataGridViewColumn column in this.dataGridViewWorkingData.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dataGridViewWorkingData.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridViewWorkingData_CellValidating);
            this.dataGridViewWorkingData.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewWorkingData_CellEndEdit);
            this.dataGridViewWorkingData.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dataGridViewWorkingData_RowsRemoved);
            // 
            // textBoxCheck: チェック結果
            // 
            this.textBoxCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxCheck.Location = new Point(12, 486);
            this.textBoxCheck.Multiline = true;
            this.textBoxCheck.Name = "textBoxCheck";
            this.textBoxCheck.ReadOnly = true;
            this.textBoxCheck.ForeColor = Color.Red;
            this.textBoxCheck.Size = new Size(960, 60);
            // 
            // WorkingDataForm
            // 
            this.ClientSize = new Size(984, 556);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] { buttonAddRow, buttonInsertRow, buttonDeleteRow, dataGridViewWorkingData, textBoxCheck });
            this.Name = "WorkingDataForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWorkingData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button buttonAddRow;
        private Button buttonInsertRow;
        private Button buttonDeleteRow;
        private DataGridView dataGridViewWorkingData;
        private TextBox textBoxCheck;
    }
}
