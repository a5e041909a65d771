/*
 * Fetches the code values of one data element through the exchange service on a background worker
 * and shows them in a read-only grid. Both form load and the refresh button go through
 * SearchRefresh. DoWork sends a request keyed by DataElementID, which is read when the worker
 * runs, and deserializes the XML reply into e.Result. The completion handler then binds that
 * result or reports a network error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.Common;

namespace TaldaNia.LeasedLine.WinForm.ExchangeManage.CompareVersions
{
	public partial class FrmCodeValueDownload : Form
	{
		private IBll.IExchangeRequest iExchangeBll = WCFServiceProxies.Build<IBll.IExchangeRequest>();

		public FrmCodeValueDownload()
		{
			InitializeComponent();
		}

		public FrmCodeValueDownload(string dataElementID)
			:this()
		{
			this.DataElementID = dataElementID;
		}

		public string DataElementID { get; set; }

		private void BindData(IList<Ent.Exchange.CodeValueDownloadResponse.Body.DataUnitCodeValue> list)
		{
			this.wD_DataGridView.ClearAll();
			this.wD_DataGridView.DataSource = list;
			// Column styles are applied after the data source is set, mapping property names to
			// the headers from SetColumns.
			this.wD_DataGridView.u_GridColumnsStyleList = FrmCodeValueDownload.SetViewColumn.SetColumns();
		}

		private void SearchRefresh()
		{
			// Only one fetch runs at a time: a click while the worker is busy shows a busy message
			// instead of being queued.
			if (!wdRefresh.IsBusy)
			{
				wdRefresh.RunWorkerAsync();
				return;
			}
			MessageLanguage.ShowWorkerIsBusy();
			return;
		}

		private void wdRefresh_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				ExchangeArag arag=new ExchangeArag();
				GZActionType type=AppContext.GetGZActionType(ActionTypeSet.CodeValueDownloadRequestID);
				arag.ToAddress=new string[]{CenterAddress.CompareVersionsAddress};
				arag.ActionType = ActionTypeSet.CodeValueDownloadRequestID;
				arag.DocumentName = type.documentName;
				arag.SendType=ExchangeSendType.NoLine;
				Dictionary<string, string> dict=new Dictionary<string, string>();
				dict.Add(CenterAddress.DataElementID, this.DataElementID);
				arag.Dictionary=dict;

				string result=iExchangeBll.ReceiveCompareVersions(arag, ActionTypeSet.CodeValueDownloadResponseID);
				// A null reply leaves e.Result null, and the catch also sets null, so both a
				// missing reply and an exception show the network error.
				if(result!=null)
				{
					e.Result=XmlSerializer.Deserialize<CodeValueDownloadResponse>(result);
				}
			}
			catch
			{
				e.Result=null;
			}
		}

		private void wdRefresh_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if(e.Result==null)
			{
				this.wD_DataGridView.DataSource=null;
				MessageLanguage.ShowNetworkError();
				return;
			}
			CodeValueDownloadResponse response=e.Result as CodeValueDownloadResponse;
			// A reply without a value list leaves the grid showing what it had before.
			if(response!=null && response._Body._DataUnitCodeValue!=null)
			{
				BindData(response._Body._DataUnitCodeValue);
			}
		}

		private void FrmCodeValueDownload_Load(object sender, EventArgs e)
		{
			SearchRefresh();
		}

		private void BtnRefresh_Click(object sender, EventArgs e)
		{
			SearchRefresh();
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
