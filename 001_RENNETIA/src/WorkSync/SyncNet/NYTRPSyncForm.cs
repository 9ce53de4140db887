/*
 * Synchronizes locally stored inspection case documents with a remote check service on a
 * background thread, while a fixed-size window logs progress. The constructor stores the case IDs
 * and a date range, and the Load event starts a worker thread that runs Transmit. Transmit calls
 * SyncData and turns its outcome into a final log line. SyncData first reconciles each given case
 * and its related records by version, uploading or replacing them locally or downloading them. It
 * then downloads cases that the service reports for the date range but that are not stored
 * locally. Progress lines reach the TextBox through showInformationSafe, which hands each one to
 * the UI thread.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENNETIA;
using RENNETIA.SyncNet.SV;
using TelriRa;
namespace WorkSync.SyncNet
{
	public class NYTRPSyncForm : XtraForm
	{
		/// <summary>
		/// Delegate bound to showInformation in the constructor; showInformationSafe passes it to
		/// Control.Invoke so the append runs on the UI thread.
		/// </summary>
		private RENNETIA.Public.SetShowInfo setShowInfo;

		/// <summary>
		/// Case selection: each key is used as the ID of a local CheckProductDoc and as the case ID
		/// for downloads; the values are not read in this class.
		/// </summary>
		private Dictionary<string, string> dic;

		/// <summary>
		/// Start of the range that phase two of SyncData passes to the service's new-document query
		/// and to the local GetAllBetweenDate lookup.
		/// </summary>
		private DateTime dt1;

		/// <summary>
		/// End of that range; see dt1.
		/// </summary>
		private DateTime dt2;

		private IContainer components = null;
		private TextBox textBox_information;
		public NYTRPSyncForm(Dictionary<string, string> dic, DateTime dt1, DateTime dt2)
		{
			this.components = null;
			// Creates the TextBox and subscribes NYTRPSyncForm_Load. The fields below are assigned
			// before the form is shown, so the worker started on Load sees them set.
			this.InitializeComponent();
			this.setShowInfo = new RENNETIA.Public.SetShowInfo(this.showInformation);
			this.dic = dic;
			this.dt1 = dt1;
			this.dt2 = dt2;
		}
		/// <summary>
		/// Runs on the UI thread only when reached through showInformationSafe; each call adds one
		/// line ended by CRLF.
		/// </summary>
		private void showInformation(string a)
		{
			this.textBox_information.AppendText(a + "\r\n");
		}
		private void showInformationSafe(string a)
		{
			// SyncData runs on a worker thread. Control.Invoke marshals the append onto the UI
			// thread, and the worker blocks until the text is written. Calling showInformation
			// directly from the worker would touch the TextBox across threads. Once the window is
			// closed the line is dropped.
			try
			{
				this.textBox_information.Invoke(this.setShowInfo, new object[]
				{
					a
				});
			}
			catch (InvalidOperationException)
			{
			}
		}
		/// <summary>
		/// Starts the transfer when the form first loads. A new Thread is a foreground thread by
		/// default, so the process does not exit while a transfer is still running, even after the
		/// window is closed.
		/// </summary>
		private void NYTRPSyncForm_Load(object sender, EventArgs e)
		{
			new System.Threading.Thread(new System.Threading.ThreadStart(this.Transmit)).Start();
		}
		/// <summary>
		/// Worker-thread entry point. Any exception in SyncData stops the remaining work at that
		/// point, and records already saved locally or uploaded stay as they are. Only an exception
		/// whose message equals the compared text is shown verbatim. Every other failure gets the
		/// generic failure line, and the exception details are not logged.
		/// </summary>
		private void Transmit()
		{
			try
			{
				this.SyncData(this.dic, this.dt1, this.dt2);
				this.showInformationSafe("传输完成!");
			}
			catch (Exception ex)
			{
				if (ex.Message == "没有改变！")
				{
					this.showInformationSafe(ex.Message);
				}
				else
				{
					this.showInformationSafe("出现异常，传输失败！");
				}
			}
		}
		/// <summary>
		/// Works in two phases. Phase one walks every key of dic, and phase two fetches cases that
		/// the service lists for the range but that are absent locally. For an existing local
		/// record, the ID and the local Version are sent to a CheckAndDownload call. A null reply
		/// leads to uploading the local record, and a returned object is saved locally over it. A
		/// missing local record is downloaded by case ID instead. Phase two reads the fields dt1
		/// and dt2, which Transmit also passes in, so both agree.
		/// </summary>
		public void SyncData(Dictionary<string, string> dic, DateTime dt1, DateTime dt2)
		{
			CheckServiceProxy checkServiceProxy = new CheckServiceProxy();
			// list holds IDs of documents uploaded in phase one, whose attachments are then
			// uploaded. list2 holds IDs of documents saved from the service, whose attachments are
			// then downloaded. Neither list is cleared in the phase-one loop, so from the second
			// key on, the attachment loops also revisit IDs gathered for earlier keys.
			List<string> list = new List<string>();
			List<string> list2 = new List<string>();
			this.showInformationSafe("开始同步稽查文档");
			foreach (KeyValuePair<string, string> keyValuePair in dic)
			{
				// Keys with no local document are skipped entirely; phase one never downloads a
				// missing case document itself.
				CheckProductDoc checkProductDoc = NHDBHelper.FindById<CheckProductDoc>(keyValuePair.Key);
				if (checkProductDoc == null)
				{
					continue;
				}
				this.showInformationSafe(string.Format("上传文档:{0}{1}年第{2}号{3}", new object[]
				{
					checkProductDoc.QZ1,
					checkProductDoc.QZ2,
					checkProductDoc.CheckNum1,
					checkProductDoc.CheckNum2
				}));
				if (checkProductDoc != null)
				{
					this.showInformationSafe(string.Format("获取样品{0}{1}年第{2}号{3}的基础信息", new object[]
					{
						checkProductDoc.QZ1,
						checkProductDoc.QZ2,
						checkProductDoc.CheckNum1,
						checkProductDoc.CheckNum2
					}));
					// A null reply makes the code upload the local document; otherwise the
					// returned document overwrites the local copy.
					CheckProductDoc checkProductDoc2 = checkServiceProxy.CheckAndDownloadCheckProductDoc(checkProductDoc.ID, checkProductDoc.Version, SyncPublic.GetAccessToken());
					if (checkProductDoc2 == null)
					{
						this.showInformationSafe(string.Format("样品{0}{1}年第{2}号{3}的基础信息上传", new object[]
						{
							checkProductDoc.QZ1,
							checkProductDoc.QZ2,
							checkProductDoc.CheckNum1,
							checkProductDoc.CheckNum2
						}));
						checkServiceProxy.UploadCheckProductDoc(checkProductDoc, SyncPublic.GetAccessToken());
					}
					else
					{
						this.showInformationSafe(string.Format("获取样品{0}{1}年第{2}号{3}的基础信息更新", new object[]
						{
							checkProductDoc.QZ1,
							checkProductDoc.QZ2,
							checkProductDoc.CheckNum1,
							checkProductDoc.CheckNum2
						}));
						NHDBHelper.SaveOrUpdate<CheckProductDoc>(checkProductDoc2);
					}
					// Related records are found by a DocID property equal to the case ID. An
					// upload or update of CheckObjectForDoc or CheckProduct adds nothing to either
					// list; only their downloads go into list2.
					CheckObjectForDoc checkObjectForDoc = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", checkProductDoc.ID);
					if (checkObjectForDoc != null)
					{
						CheckObjectForDoc checkObjectForDoc2 = checkServiceProxy.CheckAndDownloadCheckObjectForDoc(checkObjectForDoc.ID, checkObjectForDoc.Version, SyncPublic.GetAccessToken());
						if (checkObjectForDoc2 == null)
						{
							this.showInformationSafe("对象上传");
							checkServiceProxy.UploadCheckObjectForDoc(checkObjectForDoc, SyncPublic.GetAccessToken());
						}
						else
						{
							this.showInformationSafe("对象更新");
							NHDBHelper.SaveOrUpdate<CheckObjectForDoc>(checkObjectForDoc2);
						}
					}
					else
					{
						// No local record exists, so the record is fetched by case key. Its own ID
						// goes into list2 so that its attachments are fetched below.
						CheckObjectForDoc checkObjectForDoc3 = checkServiceProxy.DownloadCheckObjectForDoc(keyValuePair.Key, SyncPublic.GetAccessToken());
						if (checkObjectForDoc3 != null)
						{
							NHDBHelper.SaveOrUpdate<CheckObjectForDoc>(checkObjectForDoc3);
							list2.Add(checkObjectForDoc3.ID);
						}
					}
					CheckProduct checkProduct = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", checkProductDoc.ID);
					if (checkProduct != null)
					{
						CheckProduct checkProduct2 = checkServiceProxy.CheckAndDownloadCheckProduct(checkProduct.ID, checkProduct.Version, SyncPublic.GetAccessToken());
						if (checkProduct2 == null)
						{
							this.showInformationSafe("样品上传");
							checkServiceProxy.UploadCheckProduct(checkProduct, SyncPublic.GetAccessToken());
						}
						else
						{
							this.showInformationSafe("样品更新");
							NHDBHelper.SaveOrUpdate<CheckProduct>(checkProduct2);
						}
					}
					else
					{
						CheckProduct checkProduct3 = checkServiceProxy.DownloadCheckProduct(keyValuePair.Key, SyncPublic.GetAccessToken());
						if (checkProduct3 != null)
						{
							NHDBHelper.SaveOrUpdate<CheckProduct>(checkProduct3);
							list2.Add(checkProduct3.ID);
						}
					}
				}
				// The five sheet types from here on feed both attachment lists. An upload adds the
				// local ID to list, and an update or a download adds the stored ID to list2.
				CHOUYANGDAN cHOUYANGDAN = NHDBHelper.GetObjectByPropertyName<CHOUYANGDAN>("DocID", checkProductDoc.ID);
				if (cHOUYANGDAN != null)
				{
					CHOUYANGDAN cHOUYANGDAN2 = checkServiceProxy.CheckAndDownloadCHOUYANGDAN(cHOUYANGDAN.ID, cHOUYANGDAN.Version, SyncPublic.GetAccessToken());
					if (cHOUYANGDAN2 == null)
					{
						this.showInformationSafe("抽样单上传");
						checkServiceProxy.UploadCHOUYANGDAN(cHOUYANGDAN, SyncPublic.GetAccessToken());
						list.Add(cHOUYANGDAN.ID);
					}
					else
					{
						this.showInformationSafe("抽样单更新");
						NHDBHelper.SaveOrUpdate<CHOUYANGDAN>(cHOUYANGDAN2);
						list2.Add(cHOUYANGDAN2.ID);
					}
				}
				else
				{
					CHOUYANGDAN cHOUYANGDAN3 = checkServiceProxy.DownloadCHOUYANGDAN(keyValuePair.Key, SyncPublic.GetAccessToken());
					if (cHOUYANGDAN3 != null)
					{
						NHDBHelper.SaveOrUpdate<CHOUYANGDAN>(cHOUYANGDAN3);
						list2.Add(cHOUYANGDAN3.ID);
					}
				}
				CHOUYANGQRD cHOUYANGQRD = NHDBHelper.GetObjectByPropertyName<CHOUYANGQRD>("DocID", checkProductDoc.ID);
				if (cHOUYANGQRD != null)
				{
					CHOUYANGQRD cHOUYANGQRD2 = checkServiceProxy.CheckAndDownloadCHOUYANGQRD(cHOUYANGQRD.ID, cHOUYANGQRD.Version, SyncPublic.GetAccessToken());
					if (cHOUYANGQRD2 == null)
					{
						this.showInformationSafe("抽样确认单上传");
						checkServiceProxy.UploadCHOUYANGQRD(cHOUYANGQRD, SyncPublic.GetAccessToken());
						list.Add(cHOUYANGQRD.ID);
					}
					else
					{
						this.showInformationSafe("抽样确认单更新");
						NHDBHelper.SaveOrUpdate<CHOUYANGQRD>(cHOUYANGQRD2);
						list2.Add(cHOUYANGQRD2.ID);
					}
				}
				else
				{
					CHOUYANGQRD cHOUYANGQRD3 = checkServiceProxy.DownloadCHOUYANGQRD(keyValuePair.Key, SyncPublic.GetAccessToken());
					if (cHOUYANGQRD3 != null)
					{
						NHDBHelper.SaveOrUpdate<CHOUYANGQRD>(cHOUYANGQRD3);
						list2.Add(cHOUYANGQRD3.ID);
					}
				}
				CheckDocObject checkDocObject = NHDBHelper.GetObjectByPropertyName<CheckDocObject>("DocID", checkProductDoc.ID);
				if (checkDocObject != null)
				{
					CheckDocObject checkDocObject2 = checkServiceProxy.CheckAndDownloadXCPSYSLWTJYXYS(checkDocObject.ID, checkDocObject.Version, SyncPublic.GetAccessToken());
					if (checkDocObject2 == null)
					{
						this.showInformationSafe("现场流通使用委托检验意向书上传");
						checkServiceProxy.UploadXCPSYSLWTJYXYS(checkDocObject, SyncPublic.GetAccessToken());
						list.Add(checkDocObject.ID);
					}
					else
					{
						this.showInformationSafe("现场流通使用委托检验意向书更新");
						NHDBHelper.SaveOrUpdate<CheckDocObject>(checkDocObject2);
						list2.Add(checkDocObject2.ID);
					}
				}
				else
				{
					CheckDocObject checkDocObject3 = checkServiceProxy.DownloadXCPSYSLWTJYXYS(keyValuePair.Key, SyncPublic.GetAccessToken());
					if (checkDocObject3 != null)
					{
						NHDBHelper.SaveOrUpdate<CheckDocObject>(checkDocObject3);
						list2.Add(checkDocObject3.ID);
					}
				}
				CheckDocRecord checkDocRecord = NHDBHelper.GetObjectByPropertyName<CheckDocRecord>("DocID", checkProductDoc.ID);
				if (checkDocRecord != null)
				{
					CheckDocRecord checkDocRecord2 = checkServiceProxy.CheckAndDownloadZLJDCCJGTZD(checkDocRecord.ID, checkDocRecord.Version, SyncPublic.GetAccessToken());
					if (checkDocRecord2 == null)
					{
						this.showInformationSafe("质量监督抽查检验结果通知单上传");
						checkServiceProxy.UploadZLJDCCJGTZD(checkDocRecord, SyncPublic.GetAccessToken());
						list.Add(checkDocRecord.ID);
					}
					else
					{
						this.showInformationSafe("质量监督抽查检验结果通知单更新");
						NHDBHelper.SaveOrUpdate<CheckDocRecord>(checkDocRecord2);
						list2.Add(checkDocRecord2.ID);
					}
				}
				else
				{
					CheckDocRecord checkDocRecord3 = checkServiceProxy.DownloadZLJDCCJGTZD(keyValuePair.Key, SyncPublic.GetAccessToken());
					if (checkDocRecord3 != null)
					{
						NHDBHelper.SaveOrUpdate<CheckDocRecord>(checkDocRecord3);
						list2.Add(checkDocRecord3.ID);
					}
				}
				CPQRTZSForCheck cPQRTZSForCheck = NHDBHelper.GetObjectByPropertyName<CPQRTZSForCheck>("DocID", checkProductDoc.ID);
				if (cPQRTZSForCheck != null)
				{
					CPQRTZSForCheck cPQRTZSForCheck2 = checkServiceProxy.CheckAndDownloadCPQRTZSForCheck(cPQRTZSForCheck.ID, cPQRTZSForCheck.Version, SyncPublic.GetAccessToken());
					if (cPQRTZSForCheck2 == null)
					{
						this.showInformationSafe("产品质量抽检结果通知书上传");
						checkServiceProxy.UploadCPQRTZSForCheck(cPQRTZSForCheck, SyncPublic.GetAccessToken());
						list.Add(cPQRTZSForCheck.ID);
					}
					else
					{
						this.showInformationSafe("产品质量抽检结果通知书更新");
						NHDBHelper.SaveOrUpdate<CPQRTZSForCheck>(cPQRTZSForCheck2);
						list2.Add(cPQRTZSForCheck2.ID);
					}
				}
				else
				{
					CPQRTZSForCheck cPQRTZSForCheck3 = checkServiceProxy.DownloadCPQRTZSForCheck(keyValuePair.Key, SyncPublic.GetAccessToken());
					if (cPQRTZSForCheck3 != null)
					{
						NHDBHelper.SaveOrUpdate<CPQRTZSForCheck>(cPQRTZSForCheck3);
						list2.Add(cPQRTZSForCheck3.ID);
					}
				}
				// Only documents uploaded in this pass (collected in list) have their attachments
				// checked for upload. Attachments are matched by DocID equal to the
				// document's ID, not the case ID.
				foreach (string current in list)
				{
					AttachmentRecord attachmentRecord = NHDBHelper.GetObjectByPropertyName<AttachmentRecord>("DocID", current);
					if (attachmentRecord != null)
					{
						// Uses the same version check as the documents: a null reply uploads the
						// local attachment, and otherwise the returned record overwrites it. One
						// AttachmentRecord per DocID is looked up.
						AttachmentRecord attachmentRecord2 = checkServiceProxy.CheckAndDownloadZFWS(attachmentRecord.ID, attachmentRecord.Version, SyncPublic.GetAccessToken());
						if (attachmentRecord2 == null)
						{
							this.showInformationSafe("文件上传" + attachmentRecord.WSMC);
							checkServiceProxy.UploadZFWS(attachmentRecord, SyncPublic.GetAccessToken());
						}
						else
						{
							this.showInformationSafe("文件更新" + attachmentRecord.WSMC);
							NHDBHelper.SaveOrUpdate<AttachmentRecord>(attachmentRecord2);
						}
					}
				}
				this.showInformationSafe("开始文档关联文件下载");
				foreach (string current2 in list2)
				{
					// Each ID in list2 is asked for its attachment by document ID. Null replies
					// are skipped, and the others are saved locally.
					AttachmentRecord attachmentRecord3 = checkServiceProxy.DownloadZFWS(current2, SyncPublic.GetAccessToken());
					if (attachmentRecord3 != null)
					{
						NHDBHelper.SaveOrUpdate<AttachmentRecord>(attachmentRecord3);
					}
				}
			}
			this.showInformationSafe("开始处理新建文档");
			// Phase two: the service returns case IDs for dt1..dt2. A null or empty reply skips
			// straight to the final message.
			IList<string> source = checkServiceProxy.CheckNewCheckProductDoc(this.dt1, this.dt2, SyncPublic.GetAccessToken());
			if (source != null && source.Count > 0)
			{
				List<string> list3 = source.ToList<string>();
				// Removes IDs already stored locally for the same range, leaving only cases to
				// fetch. Example: the service returns A, B and C and the local range holds B, so A
				// and C are downloaded. Remove drops one occurrence per local record, so an ID
				// that the service lists twice remains once.
				foreach (CheckProductDoc current3 in NHDBHelper.GetAllBetweenDate<CheckProductDoc>(this.dt1, this.dt2))
				{
					list3.Remove(current3.ID);
				}
				foreach (string current4 in list3)
				{
					// Unlike in phase one, list2 is reset for each new case, so each case
					// downloads only its own attachments.
					list2.Clear();
					this.showInformationSafe("开始处理从平台同步下载新建样品信息");
					// Each record type is downloaded by case ID on its own, so a null case
					// document does not stop the related downloads. The case document, object and
					// product are not added to list2.
					CheckProductDoc checkProductDoc4 = checkServiceProxy.DownloadCheckProductDoc(current4, SyncPublic.GetAccessToken());
					if (checkProductDoc4 != null)
					{
						this.showInformationSafe(string.Format("下载文档:{0}{1}年第{2}号{3}", new object[]
						{
							checkProductDoc4.QZ1,
							checkProductDoc4.QZ2,
							checkProductDoc4.CheckNum1,
							checkProductDoc4.CheckNum2
						}));
						NHDBHelper.SaveOrUpdate<CheckProductDoc>(checkProductDoc4);
					}
					CheckObjectForDoc checkObjectForDoc4 = checkServiceProxy.DownloadCheckObjectForDoc(current4, SyncPublic.GetAccessToken());
					if (checkObjectForDoc4 != null)
					{
						this.showInformationSafe("下载任务对象信息");
						NHDBHelper.SaveOrUpdate<CheckObjectForDoc>(checkObjectForDoc4);
					}
					CheckProduct checkProduct4 = checkServiceProxy.DownloadCheckProduct(current4, SyncPublic.GetAccessToken());
					if (checkProduct4 != null)
					{
						this.showInformationSafe("下载任务样品信息");
						NHDBHelper.SaveOrUpdate<CheckProduct>(checkProduct4);
					}
					CHOUYANGDAN cHOUYANGDAN4 = checkServiceProxy.DownloadCHOUYANGDAN(current4, SyncPublic.GetAccessToken());
					if (cHOUYANGDAN4 != null)
					{
						this.showInformationSafe("下载抽样单信息");
						NHDBHelper.SaveOrUpdate<CHOUYANGDAN>(cHOUYANGDAN4);
						list2.Add(cHOUYANGDAN4.ID);
					}
					CHOUYANGQRD cHOUYANGQRD4 = checkServiceProxy.DownloadCHOUYANGQRD(current4, SyncPublic.GetAccessToken());
					if (cHOUYANGQRD4 != null)
					{
						this.showInformationSafe("下载抽样确认单信息");
						NHDBHelper.SaveOrUpdate<CHOUYANGQRD>(cHOUYANGQRD4);
						list2.Add(cHOUYANGQRD4.ID);
					}
					// NcpCheckDocument is handled only in this phase; phase one does not reconcile
					// it.
					NcpCheckDocument ncpCheckDocument = checkServiceProxy.DownloadNCPNYWTJYXYS(current4, SyncPublic.GetAccessToken());
					if (ncpCheckDocument != null)
					{
						this.showInformationSafe("下载农产品委托检验意向书信息");
						NHDBHelper.SaveOrUpdate<NcpCheckDocument>(ncpCheckDocument);
						list2.Add(ncpCheckDocument.ID);
					}
					CheckDocObject checkDocObject4 = checkServiceProxy.DownloadXCPSYSLWTJYXYS(current4, SyncPublic.GetAccessToken());
					if (checkDocObject4 != null)
					{
						this.showInformationSafe("下载现场市场使用农产品委托检验意向书信息");
						NHDBHelper.SaveOrUpdate<CheckDocObject>(checkDocObject4);
						list2.Add(checkDocObject4.ID);
					}
					CheckDocRecord checkDocRecord4 = checkServiceProxy.DownloadZLJDCCJGTZD(current4, SyncPublic.GetAccessToken());
					if (checkDocRecord4 != null)
					{
						this.showInformationSafe("下载质量监督抽查检验结果通知单信息");
						NHDBHelper.SaveOrUpdate<CheckDocRecord>(checkDocRecord4);
						list2.Add(checkDocRecord4.ID);
					}
					CPQRTZSForCheck cPQRTZSForCheck4 = checkServiceProxy.DownloadCPQRTZSForCheck(current4, SyncPublic.GetAccessToken());
					if (cPQRTZSForCheck4 != null)
					{
						this.showInformationSafe("下载产品质量抽检结果通知书信息");
						NHDBHelper.SaveOrUpdate<CPQRTZSForCheck>(cPQRTZSForCheck4);
						list2.Add(cPQRTZSForCheck4.ID);
					}
					this.showInformationSafe("开始文档关联文件下载");
					foreach (string current5 in list2)
					{
						AttachmentRecord attachmentRecord4 = checkServiceProxy.DownloadZFWS(current5, SyncPublic.GetAccessToken());
						if (attachmentRecord4 != null)
						{
							NHDBHelper.SaveOrUpdate<AttachmentRecord>(attachmentRecord4);
							this.showInformationSafe(string.Format("下载文件:{0}", attachmentRecord4.WSMC));
						}
					}
				}
			}
			// Logged after phase two whether or not any new cases were found; Transmit then adds
			// its completion line.
			this.showInformationSafe("所选检查单下载完成");
		}
		/// <summary>
		/// Releases the designer components when disposing. The worker thread is not stopped here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds a single docked multiline TextBox. Setting MinimumSize equal to MaximumSize and
		/// turning off the maximize and minimize boxes keeps the window at one size. The Load
		/// handler wired here is what starts the transfer.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(NYTRPSyncForm));
			this.textBox_information = new TextBox();
			base.SuspendLayout();
			this.textBox_information.Dock = DockStyle.Fill;
			this.textBox_information.Location = new Point(0, 0);
			this.textBox_information.Multiline = true;
			this.textBox_information.Name = "textBox_information";
			this.textBox_information.Size = new Size(565, 306);
			this.textBox_information.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(565, 306);
			base.Controls.Add(this.textBox_information);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MaximumSize = new Size(581, 345);
			base.MinimizeBox = false;
			base.MinimumSize = new Size(581, 345);
			base.Name = "NYTRPSyncForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "稽查文档远程传输";
			base.Load += new EventHandler(this.NYTRPSyncForm_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
