using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
namespace IxteLor
{
	public partial class Form1 : Form
	{
		public Form1()
		{
			this.Pss = "UNREG";
			this.pd = new Product();
			this.abc = "YOUR_LICENSE_KEY";
			this.RegistryKey = "SOFTWARE\\3ee06704";
			this.input_file = "";
			this.fpath = "";
			this.fpassword = "";
			this.InitializeComponent();
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			this.Run();
		}
		public void Run()
		{
			ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(ValidateServerCertificate);
		}
		public static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			return sslPolicyErrors == SslPolicyErrors.None;
		}
		private void Form1_Load(object sender, EventArgs e)
		{
			this.Init();
		}
		private void Init()
		{
			BackgroundWorker backgroundWorker = new BackgroundWorker();
			backgroundWorker.DoWork += new DoWorkEventHandler(this.Init_Data);
			backgroundWorker.RunWorkerAsync();
		}
		private void Init_Data(object sender, DoWorkEventArgs e)
		{
			MethodInvoker method = delegate
			{
				bool activated = this.software_activation();
				if (activated)
				{
					try
					{
						this.Pss = "UNREG";
						this.Text = "Lorrono PDF Splitter v5.3.4 Registered/Final";
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
				else
				{
					try
					{
						this.Pss = "DEMO";
						this.Text = "Lorrono PDF Splitter v5.3.4 Registered/Final";
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
			};
			bool invokeRequired = base.InvokeRequired;
			if (invokeRequired)
			{
				base.Invoke(method);
			}
			else
			{
				bool activated = this.software_activation();
				if (activated)
				{
					try
					{
						this.Pss = "UNREG";
						this.Text = "Lorrono PDF Splitter v5.3.4 Registered/Final";
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
				else
				{
					try
					{
						this.Pss = "DEMO";
						this.Text = "Lorrono PDF Splitter v5.3.4 Registered/Final";
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
			}
		}
		public bool software_activation()
		{
			string text = "";
			try
			{
				ManagementObjectSearcher searchProcessor = new ManagementObjectSearcher("select ProcessorId from Win32_processor");
				foreach (ManagementObject mo in searchProcessor.Get())
				{
					mo["ProcessorId"].ToString();
				}
				string name = this.RegistryKey;
				RegistryKey keyRead = Registry.CurrentUser.OpenSubKey(name);
				if (keyRead == null)
				{
					bool isEmpty = text == "";
					if (isEmpty)
					{
						string url = "http://www.splitter-licensing.example/2017/license/check.php?abc=" + this.abc;
						byte[] fileList = null;
						try
						{
							using (WebClient client = new WebClient())
							{
								fileList = client.DownloadData(url);
							}
						}
						catch
						{
						}
						bool downloaded = fileList != null;
						if (downloaded)
						{
							text = Encoding.GetEncoding("UTF-8").GetString(fileList);
							this.RegistryKeySetValue(text);
						}
					}
				}
				else
				{
					string[] valueNames = keyRead.GetValueNames();
					foreach (string myKey in valueNames)
					{
						object myValue = keyRead.GetValue(myKey);
						bool isProductKey = myKey == "d6f01a4c";
						if (isProductKey)
						{
							text = myValue.ToString();
						}
					}
				}
			}
			catch
			{
			}
			bool noData = string.IsNullOrEmpty(text);
			if (noData)
			{
				text = "<xml_root>";
				text += "<pd_id>1</pd_id>";
				text += "<pd_pid>strtpdfsplitter</pd_pid>";
				text += "<pd_rno>000 000 000</pd_rno>";
				text += "<pd_title>Lorrono PDF Splitter</pd_title>";
				text += "<pd_version>v5.3.4</pd_version>";
				text += "<pd_buyurl>http://www.splitter-vendor.example/buy/strtpdfsplitter.php</pd_buyurl>";
				text += "<pd_sales>sales@splitter-vendor.example</pd_sales>";
				text += "<pd_support>support@splitter-vendor.example</pd_support>";
				text += "<pd_helpurl>http://www.splitter-vendor.example/page/Lorrono_PDF_Splitter_Help_Video.html</pd_helpurl>";
				text += "<pd_updateurl>http://www.splitter-vendor.example/update/strtpdfsplitter.php</pd_updateurl>";
				text += "<pd_refer_url>http://www.splitter-vendor.example/refer/index.php?p_id=9</pd_refer_url>";
				text += "<pd_support_url>http://www.splitter-vendor.example/support/submitticket.php?step=2&amp;deptid=2</pd_support_url>";
				text += "<pd_about_url>http://www.splitter-vendor.example/software/ixtelor/aboutus.html</pd_about_url>";
				text += "<pd_contact_url>http://www.splitter-vendor.example/contactus.php</pd_contact_url>";
				text += "<pd_privacy_url>N/A</pd_privacy_url>";
				text += "<pd_licence_url>N/A</pd_licence_url>";
				text += "<pd_select_file_video_url>http://www.splitter-vendor.example/admin/upload/files/Blog/Select_a_File_in_Lorrono_PDF_Splitter.mp4</pd_select_file_video_url>";
				text += "<pd_split_page_video_url>http://www.splitter-vendor.example/admin/upload/files/Blog/Split_PDF_in_Lorrono_PDF_Splitter.mp4</pd_split_page_video_url>";
				text += "<pd_video_tutorial_url>http://www.splitter-vendor.example/page/Lorrono_PDF_Splitter_Help_Video.html</pd_video_tutorial_url>";
				text += "<pd_faq_url>http://www.splitter-vendor.example/home/vpsfaq.php</pd_faq_url>";
				text += "<pd_demo_url>http://www.splitter-vendor.example/admin/upload/files/Lorrono_PDF_Splitter_5_3_Demo.mp4</pd_demo_url>";
				text += "</xml_root>";
				this.RegistryKeySetValue(text);
			}
			bool hasData = !string.IsNullOrEmpty(text);
			if (hasData)
			{
				try
				{
					XDocument doc = XDocument.Parse(text);
					bool parsed = doc != null;
					if (parsed)
					{
						foreach (XElement key in doc.Elements("xml_root"))
						{
							this.pd.pd_title = key.Element("pd_title").Value.ToString();
							this.pd.pd_version = key.Element("pd_version").Value.ToString();
							this.pd.pd_buyurl = key.Element("pd_buyurl").Value.ToString();
							this.pd.pd_sales = key.Element("pd_sales").Value.ToString();
							this.pd.pd_support = key.Element("pd_support").Value.ToString();
							this.pd.pd_helpurl = key.Element("pd_helpurl").Value.ToString();
							this.pd.pd_support_url = key.Element("pd_support_url").Value.ToString();
							this.pd.pd_about_url = key.Element("pd_about_url").Value.ToString();
							this.pd.pd_contact_url = key.Element("pd_contact_url").Value.ToString();
							this.pd.pd_demo_url = key.Element("pd_demo_url").Value.ToString();
						}
					}
				}
				catch (Exception)
				{
				}
			}
			return true;
		}
		private void RegistryKeySetValue(string demo_str)
		{
			string name = this.RegistryKey;
			RegistryKey keyWrite = Registry.CurrentUser.CreateSubKey(name);
			keyWrite.SetValue("d6f01a4c", demo_str, RegistryValueKind.String);
		}
		private string GetMd5Hash(string input)
		{
			MD5 md = MD5.Create();
			byte[] hash = md.ComputeHash(Encoding.Default.GetBytes(input));
			StringBuilder sb = new StringBuilder();
			for (int index = 0; index < hash.Length; index++)
			{
				sb.Append(hash[index].ToString("X2"));
			}
			return sb.ToString();
		}
		private void button1_Click(object sender, EventArgs e)
		{
			this.i++;
			this.xtraTabControl1_SelectedIndexChanged(null, null);
		}
		private void xtraTabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.xtraTabControl1.SelectedIndex = this.i;
		}
		private void NextButton_Click(object sender, EventArgs e)
		{
			this.input_file = this.textBox1.Text;
			if (string.IsNullOrEmpty(this.textBox1.Text))
			{
				MessageBox.Show("Please Select a PDF ");
			}
			else
			{
				if (string.IsNullOrEmpty(this.input_file))
				{
					MessageBox.Show("Please Select a PDF ");
				}
				else
				{
					if (!File.Exists(this.input_file))
					{
						MessageBox.Show("Please Select License Certificate ");
					}
					else
					{
						if (this.checkBox1.Checked)
						{
							this.fpassword = this.textBox2.Text;
							if (string.IsNullOrEmpty(this.fpassword))
							{
								MessageBox.Show("Please enter PDF file password!");
								return;
							}
						}
						try
						{
							if (this.checkBox1.Checked)
							{
								this.reader = new PdfReader(this.input_file, ToByteArray(this.fpassword));
								this.maxPage = this.reader.NumberOfPages;
							}
							else
							{
								this.reader = new PdfReader(this.input_file);
								this.maxPage = this.reader.NumberOfPages;
							}
							if (this.maxPage > 1)
							{
								this.i++;
								this.xtraTabControl1_SelectedIndexChanged(null, null);
							}
							else
							{
								MessageBox.Show("Please Select Proper PDF to split");
							}
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message);
						}
					}
				}
			}
		}
		public static byte[] ToByteArray(string str)
		{
			return Encoding.ASCII.GetBytes(str);
		}
		private void button5_Click(object sender, EventArgs e)
		{
			this.fpath = this.textBox3.Text;
			if (string.IsNullOrEmpty(this.textBox3.Text))
			{
				MessageBox.Show("Please select folder where you want to save split file");
			}
			else
			{
				if (string.IsNullOrEmpty(this.fpath))
				{
					MessageBox.Show("Please select folder where you want to save split file");
				}
				else
				{
					this.i++;
					this.xtraTabControl1_SelectedIndexChanged(null, null);
					this.toolBtnSplit.Enabled = true;
				}
			}
		}
		private void button7_Click(object sender, EventArgs e)
		{
			this.i++;
			this.xtraTabControl1_SelectedIndexChanged(null, null);
			this.SplitPDF();
			this.toolBtnSplit.Enabled = false;
		}
		public void PDFCompress(string pdfPath, string outputPdfPath)
		{
			try
			{
				PdfReader reader = new PdfReader(pdfPath);
				using (PdfStamper stamper = new PdfStamper(reader, new FileStream(outputPdfPath, FileMode.Create), '5'))
				{
					stamper.Writer.CompressionLevel = -1;
					for (int page = 1; page <= reader.NumberOfPages; page++)
					{
						reader.SetPageContent(page, reader.GetPageContent(page));
					}
					stamper.SetFullCompression();
				}
				reader.Close();
			}
			catch
			{
				throw;
			}
		}
		public bool IsBetween(long value, long Min, long Max)
		{
			return value >= Min && value <= Max;
		}
		public void SplitAndSave(PdfReader pdfReader, string outputPath)
		{
			MethodInvoker method = delegate
			{
				this.btnSelectPath.Enabled = false;
				this.btnPrev.Enabled = false;
				this.label1.Text = this.input_file;
				this.label5.Text = outputPath;
				this.progressBar1.Maximum = pdfReader.NumberOfPages;
				this.completed = false;
			};
			if (this.button1.InvokeRequired)
			{
				this.button1.Invoke(method);
			}
			else
			{
				this.btnSelectPath.Enabled = false;
				this.btnPrev.Enabled = false;
				this.label1.Text = this.input_file;
				this.label5.Text = outputPath;
				this.progressBar1.Maximum = pdfReader.NumberOfPages;
				this.completed = false;
			}
			if (this.reader != null)
			{
				bool isSelected = false;
				int pageNumber = 1;
				string failure = null;
				MethodInvoker method2 = delegate
				{
					if (this.rbAll.Checked)
					{
						isSelected = true;
					}
					else if (this.rbEvery.Checked)
					{
						isSelected = pageNumber % 2 != 0;
					}
					else if (this.rbOdd.Checked)
					{
						isSelected = pageNumber % 2 == 0;
					}
					else if (this.rbEven.Checked)
					{
						int from = 1;
						try
						{
							from = int.Parse(this.textBox4.Text);
						}
						catch
						{
						}
						int to = 1;
						try
						{
							to = int.Parse(this.textBox5.Text);
						}
						catch
						{
						}
						isSelected = this.IsBetween(pageNumber, from, to);
					}
				};
				for (pageNumber = 1; pageNumber <= pdfReader.NumberOfPages; pageNumber++)
				{
					isSelected = false;
					try
					{
						if (this.button1.InvokeRequired)
						{
							this.button1.Invoke(method2);
						}
						else
						{
							if (this.rbAll.Checked)
							{
								isSelected = true;
							}
							else
							{
								if (this.rbEvery.Checked)
								{
									if (pageNumber % 2 == 0)
									{
										isSelected = false;
									}
									else
									{
										isSelected = true;
									}
								}
								else
								{
									if (this.rbOdd.Checked)
									{
										if (pageNumber % 2 == 0)
										{
											isSelected = true;
										}
										else
										{
											isSelected = false;
										}
									}
									else
									{
										if (this.rbEven.Checked)
										{
											int fromPage = 1;
											try
											{
												fromPage = int.Parse(this.textBox4.Text);
											}
											catch
											{
											}
											int toPage = 1;
											try
											{
												toPage = int.Parse(this.textBox5.Text);
											}
											catch
											{
											}
											if (this.IsBetween(pageNumber, fromPage, toPage))
											{
												isSelected = true;
											}
											else
											{
												isSelected = false;
											}
										}
									}
								}
							}
						}
						if (isSelected)
						{
							ITextExtractionStrategy text = new SimpleTextExtractionStrategy();
							PdfTextExtractor.GetTextFromPage(pdfReader, pageNumber, text);
							string pageText = pageNumber.ToString();
							string newFileName = "m" + pageText + ".pdf";
							Document sourceDocument = new Document();
							string tempTargetPdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), newFileName);
							string outFilePath = System.IO.Path.Combine(outputPath, newFileName);
							PdfCopy pdfCopyProvider = new PdfCopy(sourceDocument, new FileStream(tempTargetPdf, FileMode.Create));
							sourceDocument.Open();
							pdfCopyProvider.AddPage(pdfCopyProvider.GetImportedPage(pdfReader, pageNumber));
							sourceDocument.Close();
							this.PDFCompress(tempTargetPdf, outFilePath);
							MethodInvoker method3 = delegate
							{
								this.label8.Text = "Writing PDF File " + tempTargetPdf;
								this.progressBar1.Value = pageNumber;
							};
							if (this.button1.InvokeRequired)
							{
								this.button1.Invoke(method3);
							}
							else
							{
								this.label8.Text = "Writing PDF File " + tempTargetPdf;
								this.progressBar1.Value = pageNumber;
							}
						}
					}
					catch (Exception ex)
					{
						failure = ex.Message;
					}
				}
				if (this.button1.InvokeRequired)
				{
					this.button1.Invoke((MethodInvoker)delegate
					{
						this.label8.Text = failure ?? "PDF File Split Successfully!";
						this.progressBar1.Value = 0;
					});
				}
				else
				{
					this.label8.Text = failure ?? "PDF File Split Successfully!";
					this.progressBar1.Value = 0;
				}
			}
			if (this.button1.InvokeRequired)
			{
				this.button1.Invoke((MethodInvoker)delegate
				{
					this.btnSelectPath.Enabled = true;
					this.btnPrev.Enabled = true;
					this.completed = true;
				});
			}
			else
			{
				this.btnSelectPath.Enabled = true;
				this.btnPrev.Enabled = true;
				this.completed = true;
			}
		}
		private void splitWorker_DoWork(object sender, DoWorkEventArgs args)
		{
			if (this.reader != null)
			{
				this.SplitAndSave(this.reader, this.fpath);
			}
		}
		public void SplitPDF()
		{
			BackgroundWorker backgroundWorker = new BackgroundWorker();
			backgroundWorker.DoWork += new DoWorkEventHandler(this.splitWorker_DoWork);
			backgroundWorker.RunWorkerAsync();
		}
		private void buttonFinish_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void button6_Click(object sender, EventArgs e)
		{
			this.i--;
			this.xtraTabControl1_SelectedIndexChanged(null, null);
			this.toolBtnSplit.Enabled = false;
		}
		private void button4_Click(object sender, EventArgs e)
		{
			this.i--;
			this.xtraTabControl1_SelectedIndexChanged(null, null);
		}
		private void BackButton_Click(object sender, EventArgs e)
		{
			this.i--;
			this.xtraTabControl1_SelectedIndexChanged(null, null);
		}
		private void btnPrev_Click(object sender, EventArgs e)
		{
			if (this.completed)
			{
				Process.Start(this.fpath);
			}
			this.i++;
			this.xtraTabControl1_SelectedIndexChanged(null, null);
		}
		private void btnSelectPath_Click(object sender, EventArgs e)
		{
			this.i--;
			this.xtraTabControl1_SelectedIndexChanged(null, null);
			this.toolBtnSplit.Enabled = true;
		}
		private void Exit(object sender, EventArgs e)
		{
			Application.Exit();
		}
		private void toolBtnBuyNow_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.splitter-vendor.example/buy/strtpdfsplitter.php");
		}
		private void button9_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "PDF files (*.pdf)|*.pdf";
			dialog.RestoreDirectory = false;
			dialog.ShowHelp = true;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				this.input_file = dialog.FileName;
				this.textBox1.Text = this.input_file;
			}
		}
		private void button3_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			DialogResult result = dialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				this.fpath = dialog.SelectedPath;
				this.textBox3.Text = this.fpath;
			}
		}
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBox1.Checked)
			{
				this.textBox2.Enabled = true;
				return;
			}
			this.textBox2.Enabled = false;
		}
		private void rbEven_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbEven.Checked)
			{
				this.textBox4.Enabled = true;
				this.textBox5.Enabled = true;
				return;
			}
			this.textBox4.Enabled = false;
			this.textBox5.Enabled = false;
		}
		private void btn_selectfile_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.splitter-vendor.example/buy/strtpdfsplitter.php");
		}
		private void toolBtnHelp_Click(object sender, EventArgs e)
		{
			if (this.pd != null && !string.IsNullOrEmpty(this.pd.pd_helpurl))
			{
				Process.Start(this.pd.pd_helpurl);
			}
		}
		private void toolBtnExit_Click(object sender, EventArgs e)
		{
			AboutBox aboutbox = new AboutBox();
			aboutbox.StartPosition = FormStartPosition.CenterParent;
			aboutbox.ProductInfo = this.pd;
			aboutbox.FormClosed += new FormClosedEventHandler(this.aboutbox_FormClosed);
			aboutbox.ShowDialog();
		}
		private void aboutbox_FormClosed(object sender, FormClosedEventArgs e)
		{
		}
		private void buyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.splitter-vendor.example/buy/strtpdfsplitter.php");
		}
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox aboutbox = new AboutBox();
			aboutbox.StartPosition = FormStartPosition.CenterParent;
			aboutbox.ProductInfo = this.pd;
			aboutbox.FormClosed += new FormClosedEventHandler(this.aboutbox_FormClosed_1);
			aboutbox.ShowDialog();
		}
		private void aboutbox_FormClosed_1(object sender, FormClosedEventArgs e)
		{
		}
		private void helpToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		private void ClickToolBtnOpen(object sender, EventArgs e)
		{
			this.i = 1;
			this.xtraTabControl1_SelectedIndexChanged(null, null);
			this.button9_Click(null, null);
		}
	}
}
