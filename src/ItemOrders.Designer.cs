namespace EVEMarket
{
    partial class ItemOrders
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
            this.lbItemPath = new System.Windows.Forms.Label();
            this.lbRegionNames = new System.Windows.Forms.Label();
            this.lbSellOrders = new System.Windows.Forms.Label();
            this.dgvSellOrders = new System.Windows.Forms.DataGridView();
            this.lbBuyOrders = new System.Windows.Forms.Label();
            this.dgvBuyOrders = new System.Windows.Forms.DataGridView();
            this.btnTradeRoute = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSellOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // lbItemPath
            // 
            this.lbItemPath.AutoSize = true;
            this.lbItemPath.Location = new System.Drawing.Point(12, 9);
            this.lbItemPath.Name = "lbItemPath";
            this.lbItemPath.Size = new System.Drawing.Size(0, 13);
            this.lbItemPath.TabIndex = 0;
            // 
            // lbRegionNames
            // 
            this.lbRegionNames.AutoSize = true;
            this.lbRegionNames.Location = new System.Drawing.Point(12, 27);
            this.lbRegionNames.Name = "lbRegionNames";
            this.lbRegionNames.Size = new System.Drawing.Size(0, 13);
            this.lbRegionNames.TabIndex = 1;
            // 
            // lbSellOrders
            // 
            this.lbSellOrders.AutoSize = true;
            this.lbSellOrders.Location = new System.Drawing.Point(12, 50);
            this.lbSellOrders.Name = "lbSellOrders";
            this.lbSellOrders.Size = new System.Drawing.Size(59, 13);
            this.lbSellOrders.TabIndex = 2;
            this.lbSellOrders.Text = "Sell Orders";
            // 
            // dgvSellOrders
            // 
            this.dgvSellOrders.AllowUserToAddRows = false;
            this.dgvSellOrders.AllowUserToDeleteRows = false;
            this.dgvSellOrders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSellOrders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSellOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSellOrders.Location = new System.Drawing.Point(12, 66);
            this.dgvSellOrders.Name = "dgvSellOrders";
            this.dgvSellOrders.ReadOnly = true;
            this.dgvSellOrders.Size = new System.Drawing.Size(760, 200);
            this.dgvSellOrders.TabIndex = 3;
            // 
            // lbBuyOrders
            // 
            this.lbBuyOrders.AutoSize = true;
            this.lbBuyOrders.Location = new System.Drawing.Point(12, 275);
            this.lbBuyOrders.Name = "lbBuyOrders";
            this.lbBuyOrders.Size = new System.Drawing.Size(59, 13);
            this.lbBuyOrders.TabIndex = 4;
            this.lbBuyOrders.Text = "Buy Orders";
            // 
            // dgvBuyOrders
            // 
            this.dgvBuyOrders.AllowUserToAddRows = false;
            this.dgvBuyOrders.AllowUserToDeleteRows = false;
            this.dgvBuyOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBuyOrders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBuyOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuyOrders.Location = new System.Drawing.Point(12, 291);
            this.dgvBuyOrders.Name = "dgvBuyOrders";
            this.dgvBuyOrders.ReadOnly = true;
            this.dgvBuyOrders.Size = new System.Drawing.Size(760, 200);
            this.dgvBuyOrders.TabIndex = 5;
            // 
            // btnTradeRoute
            // 
            this.btnTradeRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTradeRoute.Location = new System.Drawing.Point(672, 500);
            this.btnTradeRoute.Name = "btnTradeRoute";
            this.btnTradeRoute.Size = new System.Drawing.Size(100, 23);
            this.btnTradeRoute.TabIndex = 6;
            this.btnTradeRoute.Text = "Trade Route(s)";
            this.btnTradeRoute.UseVisualStyleBackColor = true;
            this.btnTradeRoute.Click += new System.EventHandler(this.btnTradeRoute_Click);
            // 
            // ItemOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 535);
            this.Controls.Add(this.btnTradeRoute);
            this.Controls.Add(this.dgvBuyOrders);
            this.Controls.Add(this.lbBuyOrders);
            this.Controls.Add(this.dgvSellOrders);
            this.Controls.Add(this.lbSellOrders);
            this.Controls.Add(this.lbRegionNames);
            this.Controls.Add(this.lbItemPath);
            this.Name = "ItemOrders";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dgvSellOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyOrders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbItemPath;
        private System.Windows.Forms.Label lbRegionNames;
        private System.Windows.Forms.Label lbSellOrders;
        private System.Windows.Forms.DataGridView dgvSellOrders;
        private System.Windows.Forms.Label lbBuyOrders;
        private System.Windows.Forms.DataGridView dgvBuyOrders;
        private System.Windows.Forms.Button btnTradeRoute;
    }
}
