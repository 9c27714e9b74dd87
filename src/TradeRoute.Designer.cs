namespace EVEMarket
{
    partial class TradeRoute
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvTradeRoute = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tradeRouteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.marketData = new EVEMarket.DL.marketData();
            this.buyFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyUnitsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyCostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sellToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sellUnitsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalProfitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTradeRoute)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tradeRouteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marketData)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTradeRoute
            // 
            this.dgvTradeRoute.AllowUserToAddRows = false;
            this.dgvTradeRoute.AllowUserToDeleteRows = false;
            this.dgvTradeRoute.AllowUserToOrderColumns = true;
            this.dgvTradeRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTradeRoute.AutoGenerateColumns = false;
            this.dgvTradeRoute.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTradeRoute.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTradeRoute.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.buyFromDataGridViewTextBoxColumn,
            this.unitPriceDataGridViewTextBoxColumn,
            this.buyUnitsDataGridViewTextBoxColumn,
            this.buyCostDataGridViewTextBoxColumn,
            this.sellToDataGridViewTextBoxColumn,
            this.sellUnitsDataGridViewTextBoxColumn,
            this.totalProfitDataGridViewTextBoxColumn});
            this.dgvTradeRoute.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvTradeRoute.DataSource = this.tradeRouteBindingSource;
            this.dgvTradeRoute.Location = new System.Drawing.Point(12, 12);
            this.dgvTradeRoute.MultiSelect = false;
            this.dgvTradeRoute.Name = "dgvTradeRoute";
            this.dgvTradeRoute.ReadOnly = true;
            this.dgvTradeRoute.Size = new System.Drawing.Size(968, 340);
            this.dgvTradeRoute.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCopy});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(103, 26);
            // 
            // tsCopy
            // 
            this.tsCopy.Name = "tsCopy";
            this.tsCopy.Size = new System.Drawing.Size(102, 22);
            this.tsCopy.Text = "Copy";
            this.tsCopy.Click += new System.EventHandler(this.tsCopy_Click);
            // 
            // tradeRouteBindingSource
            // 
            this.tradeRouteBindingSource.DataMember = "TradeRoute";
            this.tradeRouteBindingSource.DataSource = this.marketData;
            // 
            // marketData
            // 
            this.marketData.DataSetName = "marketData";
            this.marketData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // buyFromDataGridViewTextBoxColumn
            // 
            this.buyFromDataGridViewTextBoxColumn.DataPropertyName = "buyFrom";
            this.buyFromDataGridViewTextBoxColumn.FillWeight = 129.1783F;
            this.buyFromDataGridViewTextBoxColumn.HeaderText = "Buy From";
            this.buyFromDataGridViewTextBoxColumn.Name = "buyFromDataGridViewTextBoxColumn";
            this.buyFromDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // unitPriceDataGridViewTextBoxColumn
            // 
            this.unitPriceDataGridViewTextBoxColumn.DataPropertyName = "unitPrice";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.unitPriceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.unitPriceDataGridViewTextBoxColumn.FillWeight = 88.74898F;
            this.unitPriceDataGridViewTextBoxColumn.HeaderText = "Price";
            this.unitPriceDataGridViewTextBoxColumn.Name = "unitPriceDataGridViewTextBoxColumn";
            this.unitPriceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // buyUnitsDataGridViewTextBoxColumn
            // 
            this.buyUnitsDataGridViewTextBoxColumn.DataPropertyName = "buyUnits";
            this.buyUnitsDataGridViewTextBoxColumn.FillWeight = 93.87961F;
            this.buyUnitsDataGridViewTextBoxColumn.HeaderText = "Totle Units";
            this.buyUnitsDataGridViewTextBoxColumn.Name = "buyUnitsDataGridViewTextBoxColumn";
            this.buyUnitsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // buyCostDataGridViewTextBoxColumn
            // 
            this.buyCostDataGridViewTextBoxColumn.DataPropertyName = "buyCost";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.buyCostDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.buyCostDataGridViewTextBoxColumn.FillWeight = 76.14214F;
            this.buyCostDataGridViewTextBoxColumn.HeaderText = "Total Cost";
            this.buyCostDataGridViewTextBoxColumn.Name = "buyCostDataGridViewTextBoxColumn";
            this.buyCostDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sellToDataGridViewTextBoxColumn
            // 
            this.sellToDataGridViewTextBoxColumn.DataPropertyName = "sellTo";
            this.sellToDataGridViewTextBoxColumn.FillWeight = 129.1783F;
            this.sellToDataGridViewTextBoxColumn.HeaderText = "Sell To";
            this.sellToDataGridViewTextBoxColumn.Name = "sellToDataGridViewTextBoxColumn";
            this.sellToDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sellUnitsDataGridViewTextBoxColumn
            // 
            this.sellUnitsDataGridViewTextBoxColumn.DataPropertyName = "sellUnits";
            this.sellUnitsDataGridViewTextBoxColumn.HeaderText = "sellUnits";
            this.sellUnitsDataGridViewTextBoxColumn.Name = "sellUnitsDataGridViewTextBoxColumn";
            this.sellUnitsDataGridViewTextBoxColumn.ReadOnly = true;
            this.sellUnitsDataGridViewTextBoxColumn.Visible = false;
            // 
            // totalProfitDataGridViewTextBoxColumn
            // 
            this.totalProfitDataGridViewTextBoxColumn.DataPropertyName = "totalProfit";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.totalProfitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.totalProfitDataGridViewTextBoxColumn.FillWeight = 82.8726F;
            this.totalProfitDataGridViewTextBoxColumn.HeaderText = "Profit";
            this.totalProfitDataGridViewTextBoxColumn.Name = "totalProfitDataGridViewTextBoxColumn";
            this.totalProfitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // TradeRoute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 364);
            this.Controls.Add(this.dgvTradeRoute);
            this.MaximizeBox = false;
            this.Name = "TradeRoute";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trade Route(s)";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.TradeRoute_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTradeRoute)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tradeRouteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marketData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvTradeRoute;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsCopy;
        private System.Windows.Forms.BindingSource tradeRouteBindingSource;
        private EVEMarket.DL.marketData marketData;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyUnitsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyCostDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sellToDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sellUnitsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalProfitDataGridViewTextBoxColumn;
    }
}
