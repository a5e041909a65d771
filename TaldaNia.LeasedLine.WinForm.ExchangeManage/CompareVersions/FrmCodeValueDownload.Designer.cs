using TaldaNia.LeasedLine.WinForm.Controls;
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.WinForm.ExchangeManage.CompareVersions
{
	public partial class FrmCodeValueDownload : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private WD_DataGridView wD_DataGridView;
		private WDBackgroundWorker wdRefresh;
		private System.Windows.Forms.Panel panel1;
		private UIBase.ButtonX BtnClose;
		private UIBase.ButtonX BtnRefresh;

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
			this.wD_DataGridView = new WD_DataGridView();
			this.wdRefresh = new WDBackgroundWorker();
			this.BtnClose = new UIBase.ButtonX();
			this.BtnRefresh = new UIBase.ButtonX();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.wD_DataGridView)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// wD_DataGridView
			// 
			this.wD_DataGridView.BackgroundColor = System.Drawing.Color.White;
			this.wD_DataGridView.ColumHeaderForColor = System.Drawing.Color.Blue;
			this.wD_DataGridView.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
			this.wD_DataGridView.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
			this.wD_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.wD_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wD_DataGridView.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.wD_DataGridView.Location = new System.Drawing.Point(0, 0);
			this.wD_DataGridView.Name = "wD_DataGridView";
			this.wD_DataGridView.RowHeadersVisible = false;
			this.wD_DataGridView.RowTemplate.Height = 23;
			this.wD_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.wD_DataGridView.Size = new System.Drawing.Size(789, 397);
			this.wD_DataGridView.TabIndex = 4;
			this.wD_DataGridView.u_Amount = null;
			this.wD_DataGridView.u_CheckboxHeadNames = null;
			this.wD_DataGridView.u_CombinFont = new System.Drawing.Font("宋体", 9F);
			this.wD_DataGridView.u_GridColumnsStyleList = null;
			this.wD_DataGridView.u_LinkLabelHeadNames = null;
			this.wD_DataGridView.u_SpanFont = new System.Drawing.Font("宋体", 12F);
			// 
			// wdRefresh
			// 
			this.wdRefresh.Alpha = 150;
			this.wdRefresh.IsNesshadeLayer = false;
			this.wdRefresh.IsShowMessage = true;
			this.wdRefresh.MessageTip = null;
			this.wdRefresh.ShowControl = this;
			this.wdRefresh.WaitingDate = 0;
			this.wdRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdRefresh_DoWork);
			this.wdRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdRefresh_RunWorkerCompleted);
			// 
			// BtnClose
			// 
			this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnClose.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
			this.BtnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
			this.BtnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
			this.BtnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
			this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnClose.Location = new System.Drawing.Point(716, 8);
			this.BtnClose.Name = "BtnClose";
			this.BtnClose.Size = new System.Drawing.Size(71, 23);
			this.BtnClose.TabIndex = 1;
			this.BtnClose.Text = "关闭(&C)";
			this.BtnClose.UseVisualStyleBackColor = false;
			this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
			// 
			// BtnRefresh
			// 
			this.BtnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnRefresh.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
			this.BtnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
			this.BtnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
			this.BtnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
			this.BtnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnRefresh.Location = new System.Drawing.Point(644, 8);
			this.BtnRefresh.Name = "BtnRefresh";
			this.BtnRefresh.Size = new System.Drawing.Size(71, 23);
			this.BtnRefresh.TabIndex = 0;
			this.BtnRefresh.Text = "刷新(&R)";
			this.BtnRefresh.UseVisualStyleBackColor = false;
			this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.BtnClose);
			this.panel1.Controls.Add(this.BtnRefresh);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 397);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(789, 40);
			this.panel1.TabIndex = 5;
			// 
			// FrmCodeValueDownload
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(789, 437);
			this.Controls.Add(this.wD_DataGridView);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmCodeValueDownload";
			this.Text = "标准代码值域";
			this.Load += new System.EventHandler(this.FrmCodeValueDownload_Load);
			((System.ComponentModel.ISupportInitialize)(this.wD_DataGridView)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private class SetViewColumn
		{
			public static List<GridColumnsStyleModel> SetColumns()
			{
				return new List<GridColumnsStyleModel>()
					{
						new GridColumnsStyleModel(){NewName="值域ID",OldName="DataElementValueId",ReadOnly=true,SortMode=false,Width=250},
						new GridColumnsStyleModel(){NewName="采标代码值",OldName="StandardCodeValue",ReadOnly=true,SortMode=false,Width=150,CellTextAlignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft},
						new GridColumnsStyleModel(){NewName="数据元中文名称",OldName="DataElementChineseName",ReadOnly=true,SortMode=false,Width=100,CellTextAlignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft},
						new GridColumnsStyleModel(){NewName="数据元英文名称",OldName="DataElementEnglishName",ReadOnly=true,SortMode=false,Width=120,CellTextAlignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft},
						new GridColumnsStyleModel(){NewName="采标代码类型",OldName="StandardCodeType",ReadOnly=true,SortMode=false,Width=250},
						new GridColumnsStyleModel(){NewName="自由文本",OldName="FreeText",ReadOnly=true,SortMode=false,Width=150,CellTextAlignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft},
						new GridColumnsStyleModel(){NewName="上一级代码",OldName="CodeParent",ReadOnly=true,SortMode=false,Width=100,CellTextAlignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft},
						new GridColumnsStyleModel(){NewName="关系",OldName="DataElementRelations",ReadOnly=true,SortMode=false,Width=120,CellTextAlignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft}
					};
			}
		}
	}
}
