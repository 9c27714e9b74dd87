/*
 * Shows a tree of market groups and items next to a checked list of regions. It passes the
 * double-clicked item and the checked regions to whoever assigned the public delegate fields. On
 * load and on each refresh, DataRegions refills the region list and BindTreeViewMarketGroups fills
 * three typed data sets, then builds the tree recursively: root groups first, then nested groups
 * through BindSubGroups, then each subgroup's items through BindItems. With "Available Items Only"
 * checked, BindItems colours the path to every listed item blue and removes groups left
 * uncoloured. A double-click on an item builds a quoted region list, fires the callbacks and sends
 * the buyer and seller tables from market.getRegionMarketData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EVEMarket.DL;
using EVEMarket.BL;
#pragma warning disable 108

namespace EVEMarket
{
    public class Browse : Form
    {
        string mItemName = "";
        string mItemPath = "";
        /// <summary>
        /// Holds the region list for one double-click: for example, checked regions A and B give
        /// "'A','B'". It is emptied at the end of every double-click handler.
        /// </summary>
        string mRegionNames = "";

        /// <summary>
        /// Callback signatures; the host assigns the matching public fields below.
        /// </summary>
        public delegate void ItemName(string itemName);
        public delegate void ItemPath(string itemPath);
        public delegate void RegionNames(string regionNames);
        public delegate void sendMarketData(DataTable buyerData, DataTable sellerData);
        public delegate void openNewForm();

        //Making delegate public.
        public sendMarketData sendData;
        /// <summary>
        /// The item double-click calls getItemName, getItemPath, getRegionNames and openForm
        /// without a null check, so each must be assigned before then; only sendData is checked.
        /// </summary>
        public ItemName getItemName;
        public ItemPath getItemPath;
        public RegionNames getRegionNames;
        public openNewForm openForm;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView tvMarketGroups;
        private System.Windows.Forms.Label lbItems;
        private System.Windows.Forms.Label lbRegions;
        private System.Windows.Forms.BindingSource mapregionsBindingSource;
        private marketgroups marketgroups;
        private System.Windows.Forms.BindingSource invmarketgroupsBindingSource;
        private EVEMarket.marketgroupsTableAdapters.invmarketgroupsTableAdapter invmarketgroupsTableAdapter;
        private EVEMarket.itemsTableAdapters.itemsTableAdapter itemsTableAdapter;
        private items marketItems;
        private EVEMarket.DL.Regions regions;
        private System.Windows.Forms.BindingSource bindingRegions1;
        private EVEMarket.DL.RegionsTableAdapters.MapRegionsTableAdapter mapRegionsTableAdapter;
        private System.Windows.Forms.BindingSource bindingRegions2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckedListBox chbRegions;
        private System.Windows.Forms.CheckBox cbItemsWithData;


        public Browse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tree and the region list are both filled once here; after that they change only
        /// through the refresh paths.
        /// </summary>
        private void Browse_Load(object sender, EventArgs e)
        {
            this.BindTreeViewMarketGroups();

            this.DataRegions();
        }
        /// <summary>
        /// Item nodes carry their group ID as Tag, while group nodes carry "SubGroup" or
        /// "MainGroup", so this Tag test limits the handler to items.
        /// </summary>
        private void tvMarketGroups_NodeMouseDoubleClick(  object sender, TreeNodeMouseClickEventArgs e)
        {

            if (e.Node.Tag.ToString() != "SubGroup" && e.Node.Tag.ToString() != "MainGroup")
            {
                if (this.chbRegions.CheckedItems.Count != 0)
                {
                    // Appends each checked region name trimmed, single-quoted and comma-separated;
                    // the first name takes the else branch because the string starts empty.
                    for (int i = 0; i <= this.chbRegions.CheckedItems.Count - 1; i++)
                    {
                        if (this.mRegionNames.Length > 0)
                        {
                            this.mRegionNames = this.mRegionNames + ",'" + this.chbRegions.CheckedItems[i].ToString().Trim() + "'";
                        }
                        else
                        {
                            this.mRegionNames = "'" + this.chbRegions.CheckedItems[i].ToString().Trim() + "'";
                        }
                    }
                }

                //To open a new form   
                this.openForm();
                // openForm has already run at this point; the path, name and region callbacks then
                // fire in that order. FullPath joins the node texts from the root down to this
                // item.
                this.mItemPath = e.Node.FullPath;
                this.mItemName = e.Node.Text.Trim();
                this.getItemName(this.mItemName);
                this.getItemPath(this.mItemPath);
                this.getRegionNames(mRegionNames);
                // Two separate market objects fetch the tables with the same item name and region
                // list: true gives buyer data, false gives seller data.
                market objbuyer = new market();
                market objseller = new market();
                if (this.sendData != null)
                {
                    this.sendData(objbuyer.getRegionMarketData(true, this.mItemName, mRegionNames), objseller.getRegionMarketData(false, this.mItemName, mRegionNames));
                }
            }
            // The reset runs on every double-click, group nodes included, so the next click builds
            // its list from scratch instead of appending to the old one.
            mRegionNames = "";
        }

        /// <summary>
        /// Each call clears the list and reloads it from getMarketDataRegions with every entry
        /// checked, so any region the user unchecked is checked again after a refresh.
        /// </summary>
        private void DataRegions()
        {
            this.chbRegions.Items.Clear();
            DataTable Dt;

            EVEMarket.BL.regions obj = new EVEMarket.BL.regions();
            Dt = obj.getMarketDataRegions();

            foreach (DataRow regionRow in Dt.Rows)
            {
                this.chbRegions.Items.Add(regionRow["regionName"], true);
            }

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.DataRegions();
            // The clear is needed because BindTreeViewMarketGroups only adds nodes; without it,
            // each refresh would append a second copy of the tree.
            this.tvMarketGroups.Nodes.Clear();
            this.BindTreeViewMarketGroups();
        }
        /// <summary>
        /// Public entry point that performs the same reload as the refresh button.
        /// </summary>
        public void HandleBrowserRefresh()
        {
            this.refreshTreeBrowser();
        }
        private void refreshTreeBrowser()
        {
            this.DataRegions();
            this.tvMarketGroups.Nodes.Clear();
            this.BindTreeViewMarketGroups();
        }

        /// <summary>
        /// Items come from FillItemsWithData or from Fill depending on the checkbox, so the filter
        /// shapes both the rows fetched and the nodes BindItems adds.
        /// </summary>
        private void BindTreeViewMarketGroups()
        {
            this.invmarketgroupsTableAdapter.Fill(this.marketgroups.invmarketgroups);

            if (cbItemsWithData.Checked == true)
            {
                this.itemsTableAdapter.FillItemsWithData(this.marketItems.itemsDataTable);
            }
            else
            {
                this.itemsTableAdapter.Fill(this.marketItems.itemsDataTable);
            }

            this.mapRegionsTableAdapter.Fill(this.regions.MapRegions);

            if (this.marketgroups != null && this.marketgroups.invmarketgroups.Rows.Count > 0)
            {
                // Root groups are the rows with a null parentGroupID. Each root's image index
                // equals its position, so the first root uses image 0 and the second image 1,
                // while subgroups and items use image 11.
                DataRow[] parentRows = this.marketgroups.invmarketgroups.Select("parentGroupID IS NULL");
                int i = 0;
                foreach (DataRow row in parentRows)
                {
                    string name = row["marketGroupName"].ToString();
                    string value = row["marketGroupID"].ToString();
                    this.tvMarketGroups.ImageList = imageList1;
                    var tNode = this.tvMarketGroups.Nodes.Add(value, name, i, i);
                    tNode.Tag = "MainGroup";
                    i++;
                    // Roots receive only subgroups here; BindItems runs for each subgroup inside
                    // BindSubGroups, not for the roots themselves.
                    this.BindSubGroups(value, tNode);
                }
            }
        }

        private void BindSubGroups(string parentValue, TreeNode ParentNode)
        {
            // Depth-first: each group's subgroups are built and coloured before its own items,
            // which BindItems relies on when deciding whether to remove the group.
            DataRow[] childRows = this.marketgroups.invmarketgroups.Select("parentGroupID = " + parentValue);
            foreach (DataRow childrow in childRows)
            {
                string childname = childrow["marketGroupName"].ToString();
                string childvalue = childrow["marketGroupID"].ToString();
                // The group ID is both the node key and the filter value for the recursive call,
                // where it is concatenated into a numeric Select comparison.
                var tnode = ParentNode.Nodes.Add(childvalue, childname, 11, 11);
                tnode.Tag = "SubGroup";
                this.BindSubGroups(childvalue, tnode);
                this.BindItems(childvalue, tnode);
            }
        }

        /// <summary>
        /// In filtered mode, only rows with a non-blank MarketTypeID become nodes.
        /// </summary>
        private void BindItems(string parentValue, TreeNode ParentNode)
        {
            DataRow[] childRows = marketItems.itemsDataTable.Select("marketGroupID = " + parentValue);
            foreach (DataRow childrow in childRows)
            {
                string childname = childrow["typeName"].ToString();
                string childvalue = childrow["MarketTypeID"].ToString();

                //Check to see what items have data to show.
                if (cbItemsWithData.Checked == true)
                {
                    if (childrow["MarketTypeID"].ToString().Trim() != "")
                    {
                        var tnode = ParentNode.Nodes.Add(childvalue, childname, 11, 11);
                        tnode.Tag = childrow["marketGroupID"].ToString();

                        // For each child of this group, the loop colours up to five ancestors blue
                        // and stops at the first null parent. For example, root > A > B > item
                        // colours B, A and root, then finds no fourth ancestor. tn.Parent.Parent
                        // is not null-checked because this group is always a subgroup below at
                        // least one root.
                        foreach (TreeNode tn in ParentNode.Nodes)
                        {
                            tn.Parent.ForeColor = Color.Blue;
                            tn.Parent.Parent.ForeColor = Color.Blue;

                            if (tn.Parent.Parent.Parent != null)
                            {
                                tn.Parent.Parent.Parent.ForeColor = Color.Blue;
                            }

                            if (tn.Parent.Parent.Parent != null && tn.Parent.Parent.Parent.Parent != null)
                            {
                                tn.Parent.Parent.Parent.Parent.ForeColor = Color.Blue;

                                if (tn.Parent.Parent.Parent.Parent.Parent != null)
                                {
                                    tn.Parent.Parent.Parent.Parent.Parent.ForeColor = Color.Blue;
                                }
                            }

                        }
                        tnode.ForeColor = Color.Blue;
                    }
                }

                else
                {
                    var tnode = ParentNode.Nodes.Add(childvalue, childname, 11, 11);
                    tnode.Tag = childrow["marketGroupID"].ToString();
                }
            }

            // A group is removed only when the filter is on, it has no item rows of its own, and
            // no descendant has coloured it blue. Because subgroups are bound first, a group whose
            // items sit deeper down survives. A group whose item rows all have a blank
            // MarketTypeID is also kept, because childRows is not empty.
            if (childRows.Length == 0)
            {
                if (cbItemsWithData.Checked == true && ParentNode.ForeColor != Color.Blue)
                {
                    ParentNode.Remove();
                }
            }

        }

        /// <summary>
        /// Toggling the filter rebuilds everything, which also re-checks every region through
        /// DataRegions.
        /// </summary>
        private void cbItemsWithData_CheckedChanged(object sender, EventArgs e)
        {
            this.DataRegions();
            this.tvMarketGroups.Nodes.Clear();
            this.BindTreeViewMarketGroups();
        }

        /// <summary>
        /// Disposing the container also disposes the image list and binding sources, since they
        /// were created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ClearBeforeFill on each adapter makes every Fill replace the table's rows, so repeated
        /// refreshes do not pile up data rows. btnRefresh is created hidden, so reloads come from
        /// the checkbox and from HandleBrowserRefresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Browse));
            this.tvMarketGroups = new System.Windows.Forms.TreeView();
            this.lbItems = new System.Windows.Forms.Label();
            this.lbRegions = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.chbRegions = new System.Windows.Forms.CheckedListBox();
            this.cbItemsWithData = new System.Windows.Forms.CheckBox();
            this.bindingRegions1 = new System.Windows.Forms.BindingSource(this.components);
            this.regions = new EVEMarket.DL.Regions();
            this.marketgroups = new marketgroups();
            this.invmarketgroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.invmarketgroupsTableAdapter = new EVEMarket.marketgroupsTableAdapters.invmarketgroupsTableAdapter();
            this.itemsTableAdapter = new EVEMarket.itemsTableAdapters.itemsTableAdapter();
            this.marketItems = new items();
            this.bindingRegions2 = new System.Windows.Forms.BindingSource(this.components);
            this.mapRegionsTableAdapter = new EVEMarket.DL.RegionsTableAdapters.MapRegionsTableAdapter();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingRegions1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marketgroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invmarketgroupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marketItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRegions2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // tvMarketGroups
            // 
            this.tvMarketGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMarketGroups.Location = new System.Drawing.Point(12, 204);
            this.tvMarketGroups.Name = "tvMarketGroups";
            this.tvMarketGroups.Size = new System.Drawing.Size(273, 470);
            this.tvMarketGroups.TabIndex = 1;
            this.tvMarketGroups.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvMarketGroups_NodeMouseDoubleClick);
            // 
            // lbItems
            // 
            this.lbItems.AutoSize = true;
            this.lbItems.Location = new System.Drawing.Point(12, 188);
            this.lbItems.Name = "lbItems";
            this.lbItems.Size = new System.Drawing.Size(70, 13);
            this.lbItems.TabIndex = 6;
            this.lbItems.Text = "Market Items";
            // 
            // lbRegions
            // 
            this.lbRegions.AutoSize = true;
            this.lbRegions.Location = new System.Drawing.Point(12, 15);
            this.lbRegions.Name = "lbRegions";
            this.lbRegions.Size = new System.Drawing.Size(138, 13);
            this.lbRegions.TabIndex = 8;
            this.lbRegions.Text = "Regions with imported data";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(177, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(108, 23);
            this.btnRefresh.TabIndex = 12;
            this.btnRefresh.Text = "Refresh Browser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icon14_12.png");
            this.imageList1.Images.SetKeyName(1, "icon09_15.png");
            this.imageList1.Images.SetKeyName(2, "icon11_16.png");
            this.imageList1.Images.SetKeyName(3, "icon02_16.png");
            this.imageList1.Images.SetKeyName(4, "icon27_01.png");
            this.imageList1.Images.SetKeyName(5, "icon26_01.png");
            this.imageList1.Images.SetKeyName(6, "icon55_13.png");
            this.imageList1.Images.SetKeyName(7, "icon09_05.png");
            this.imageList1.Images.SetKeyName(8, "icon50_11.png");
            this.imageList1.Images.SetKeyName(9, "icon40_14.png");
            this.imageList1.Images.SetKeyName(10, "icon43_13.png");
            this.imageList1.Images.SetKeyName(11, "icon22_42.png");
            // 
            // chbRegions
            // 
            this.chbRegions.FormattingEnabled = true;
            this.chbRegions.Location = new System.Drawing.Point(15, 34);
            this.chbRegions.Name = "chbRegions";
            this.chbRegions.Size = new System.Drawing.Size(270, 132);
            this.chbRegions.TabIndex = 13;
            // 
            // cbItemsWithData
            // 
            this.cbItemsWithData.AutoSize = true;
            this.cbItemsWithData.Location = new System.Drawing.Point(164, 184);
            this.cbItemsWithData.Name = "cbItemsWithData";
            this.cbItemsWithData.Size = new System.Drawing.Size(124, 17);
            this.cbItemsWithData.TabIndex = 14;
            this.cbItemsWithData.Text = "Available Items Only";
            this.cbItemsWithData.UseVisualStyleBackColor = true;
            this.cbItemsWithData.CheckedChanged += new System.EventHandler(this.cbItemsWithData_CheckedChanged);
            // 
            // bindingRegions1
            // 
            this.bindingRegions1.DataMember = "MapRegions";
            this.bindingRegions1.DataSource = this.regions;
            // 
            // regions
            // 
            this.regions.DataSetName = "Regions";
            this.regions.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // marketgroups
            // 
            this.marketgroups.DataSetName = "marketgroups";
            this.marketgroups.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // invmarketgroupsBindingSource
            // 
            this.invmarketgroupsBindingSource.DataMember = "invmarketgroups";
            this.invmarketgroupsBindingSource.DataSource = this.marketgroups;
            // 
            // invmarketgroupsTableAdapter
            // 
            this.invmarketgroupsTableAdapter.ClearBeforeFill = true;
            // 
            // itemsTableAdapter
            // 
            this.itemsTableAdapter.ClearBeforeFill = true;
            // 
            // marketItems
            // 
            this.marketItems.DataSetName = "marketItems";
            this.marketItems.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingRegions2
            // 
            this.bindingRegions2.DataMember = "MapRegions";
            this.bindingRegions2.DataSource = this.regions;
            // 
            // mapRegionsTableAdapter
            // 
            this.mapRegionsTableAdapter.ClearBeforeFill = true;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "MapRegions";
            this.bindingSource1.DataSource = this.regions;
            // 
            // Browse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 686);
            this.Controls.Add(this.cbItemsWithData);
            this.Controls.Add(this.chbRegions);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lbRegions);
            this.Controls.Add(this.lbItems);
            this.Controls.Add(this.tvMarketGroups);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "Browse";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Market Browser";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Browse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingRegions1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marketgroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invmarketgroupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marketItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRegions2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
