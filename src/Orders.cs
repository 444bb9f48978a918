namespace Model {
	using System;
	using System.Collections;
	using System.Data;
	using System.Security.Principal;

	using IdeaBlade.Persistence;
	using IdeaBlade.Rdb;
	using IdeaBlade.Util;

	using System.Security.Principal;
	using System.Data.SqlClient;
	using System.Data.OleDb;

	using System.IO;
	using System.Net;

	[Serializable]
	public sealed class Orders : OrdersDataRow {

		#region Default row constructor - used only during deserialization 

		Orders() : this(null) {}

		#endregion

		#region Row constructor 

		public Orders(DataRowBuilder pRowBuilder)
			: base(pRowBuilder) {
		}

		#endregion
		#region Orders FindRdbKey method

		[AllowRpc()]
		static public object FindRdbKey(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {
			try {
				if (pArgs.Length > 0) {
					IDataSourceKey key = pPm.DataSourceResolver.GetDataSourceKey((String) pArgs[0]);
					RdbKey rdbKey = key as RdbKey;
					String connectionstring = rdbKey.ConnectionString;
					return connectionstring;
				}
				IDataSourceKey key2 = pPm.GetDataSourceKey(typeof(Orders));
				RdbKey rdbKey2 = key2 as RdbKey;
				String connectionstring2 = rdbKey2.ConnectionString;
				return connectionstring2;
			}
			catch { }

			return "";
		}
		#endregion

		#region Orders UpdateSchema method

		[AllowRpc()]
		static public object UpdateSchema(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {
			try {

				IDataSourceKey key = pPm.GetDataSourceKey(typeof(Orders));
				RdbKey rdbKey = key as RdbKey;
				String connectionstring = rdbKey.ConnectionString;

				OleDbConnection odbcCon4 = new OleDbConnection(connectionstring);
				OleDbCommand odbcCmd4 = null;

				try {

					String sql = (String) pArgs[0];

					String sql2 = "";
					int location = sql.IndexOf("\nGO\r", 0);
					sql2 = location < 0 ? sql : sql.Substring(0, location);
					sql = sql.Replace("\nGO\r", "");

					odbcCmd4 = new OleDbCommand(sql, odbcCon4);

					odbcCmd4.Connection.Open();

					odbcCmd4.ExecuteNonQuery();

					odbcCmd4.Dispose();
					odbcCon4.Close();
				}
				catch (Exception e) {
					String ss = "Update DB Error: " + e.Message;
					if (odbcCmd4 != null)
						odbcCmd4.Connection.Close();
					return ss;
				}
			}
			catch (Exception e) {
				return "General Error: " + e.Message;
			}

			return "Success";
		}
		#endregion
		
		#region Orders CreateDatabase method

		[AllowRpc()]
		static public object CreateDatabase(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {
			try {
				String databasename = (String) pArgs[0];
				String databasename2 = (String) pArgs[1];

				IDataSourceKey key = pPm.GetDataSourceKey(typeof(Orders));
				RdbKey rdbKey = key as RdbKey;
				String connectionstring = rdbKey.ConnectionString;
				connectionstring = connectionstring.Replace("Provider=SQLOLEDB.1;", "");

				SqlConnection sqlCon = null;
				Microsoft.SqlServer.Management.Smo.Server sqlServer = null;
				Microsoft.SqlServer.Management.Smo.Database sqlDB = null;

				try {
					String databasename3 = "[" + (databasename2 ?? "").Replace("]", "]]") + "]";

					databasename = databasename.Replace("[DaldaRix]", databasename3);
					databasename = databasename.Replace("[DaldaRix]", databasename3);

					sqlCon = new SqlConnection(connectionstring);
					sqlServer = new Microsoft.SqlServer.Management.Smo.Server(new Microsoft.SqlServer.Management.Common.ServerConnection(sqlCon));
					sqlServer.ConnectionContext.ExecuteNonQuery(databasename);

					sqlDB = sqlServer.Databases[databasename2];

					if (sqlDB != null) {
						sqlDB.SetOnline();
					}

					return "Database Created";
				}
				catch (Exception e) {
					String ss = "Exception: " + e.Message;
					return ss;
				}
				finally {
					if (sqlCon != null)
						sqlCon.Close();
					sqlCon = null;
					sqlServer = null;
					sqlDB = null;
				}
			}
			catch (Exception e) {
				return "General Error: " + e.Message;
			}
		}
		#endregion

		#region Orders CreateDatabase2 method

		[AllowRpc()]
		static public object CreateDatabase2(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {
			try {
				String databasename = "";

				using (Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Model.Resources.StoreMasterPOS.sql")) {
					using (StreamReader textStreamReader = new StreamReader(stream)) {
						databasename = textStreamReader.ReadToEnd();
					}
				}

				String databasename2 = (String) pArgs[0];

				IDataSourceKey key = pPm.GetDataSourceKey(typeof(Orders));
				RdbKey rdbKey = key as RdbKey;
				String connectionstring = rdbKey.ConnectionString;
				connectionstring = connectionstring.Replace("Provider=SQLOLEDB.1;", "");

				SqlConnection sqlCon = null;
				Microsoft.SqlServer.Management.Smo.Server sqlServer = null;
				Microsoft.SqlServer.Management.Smo.Database sqlDB = null;

				try {
					String databasename3 = "[" + (databasename2 ?? "").Replace("]", "]]") + "]";

					databasename = databasename.Replace("[DaldaRix]", databasename3);
					databasename = databasename.Replace("[DaldaRix]", databasename3);

					sqlCon = new SqlConnection(connectionstring);
					sqlServer = new Microsoft.SqlServer.Management.Smo.Server(new Microsoft.SqlServer.Management.Common.ServerConnection(sqlCon));
					sqlServer.ConnectionContext.ExecuteNonQuery(databasename);

					sqlDB = sqlServer.Databases[databasename2];

					if (sqlDB != null) {
						sqlDB.SetOnline();
					}

					return "Database Created";
				}
				catch (Exception e) {
					String ss = "Exception: " + e.Message;
					return ss;
				}
				finally {
					if (sqlCon != null)
						sqlCon.Close();
					sqlCon = null;
					sqlServer = null;
					sqlDB = null;
				}
			}
			catch (Exception e) {
				return "General Error: " + e.Message;
			}
		}
		#endregion

		#region Orders LoadFiles method

		[AllowRpc()]
		static public object LoadFiles(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {

			ArrayList arrayList = new ArrayList();


			if (Directory.Exists(@"C:\inetpub\wwwroot\")) {
				long serverCount = 0;

				String databasename = "TestDatabase";

				if (pArgs.Length > 0) {
					serverCount = (long) pArgs[0];
				}

				if (pArgs.Length > 1) {
					databasename = (String) pArgs[1];
				}

				ArrayList arrayList2 = new ArrayList();
				arrayList2.Add("FrontEndV1");
				arrayList2.Add("BackOfficeV1");

				#region Load PersistenceServer files and IBConfig files from FrontEndV1 and BackOffiiceV1
				foreach (String version in arrayList2) {

					String directory = @"C:\inetpub\wwwroot\" + version + @"\";

					#region Load PersistenceServer

					try {
						if (serverCount == 0) {
							string[] files = Directory.GetFiles(directory, @"*.svc");

							foreach (String file in files) {
								arrayList.Add(file);

								if (file.Contains("PersistenceServer") && file.Contains(".svc")) {
									serverCount += 1;
								}
							}
						}

						arrayList.Add("serverCount: " + serverCount.ToString());

						if (serverCount > 0) {


							String codeStr = "<%@ServiceHost language=c#" + Environment.NewLine;
							codeStr += "    Service=\"IdeaBlade.Persistence.Wcf.WcfPersistenceServer, " + serverCount.ToString() + "\"" + Environment.NewLine;
							codeStr += "    Factory=\"IdeaBlade.Persistence.Wcf.ServerHostFactory\"" + Environment.NewLine;
							codeStr += "%>";

							String filename = directory + "PersistenceServer_" + serverCount.ToString() + ".svc";
							OutputXmlSlim(codeStr, filename, false);

							arrayList.Add("new persistenceserver file added");

						}
					}
					catch (Exception ex) {
						arrayList.Add(ex.Message);
					}
					#endregion

					#region Update IBConfig

					try {
						String logdirectory = directory + @"log";
						string[] files = Directory.GetFiles(logdirectory, @"IdeaBlade.ibconfig");

						foreach (String file in files) {
							if (file.Contains("IdeaBlade.ibconfig")) {
								TextReader textReader = new StreamReader(file);
								String myString = textReader.ReadToEnd();
								textReader.Close();

								myString = myString.Replace(@"<?xml version=""1.0"" encoding=""utf-8""?>", "");

								ideaBlade ib = cIdeaBlade.ReceiptObject(myString);

								if (ib.rdbKey.Length > 0) {
									String databasename2 = "=" + (databasename.IndexOfAny(new char[] { ';', '"', '\'' }) < 0 ? databasename : "\"" + databasename.Replace("\"", "\"\"") + "\"") + ";";
									ideaBladeRdbKey rdbKey = new ideaBladeRdbKey();
									rdbKey.connection = ib.rdbKey[0].connection.Replace("=Northwind;", databasename2);
									rdbKey.databaseProduct = ib.rdbKey[0].databaseProduct;
									rdbKey.name = "default_" + serverCount.ToString();
									rdbKey.probeAssemblyName = ib.rdbKey[0].probeAssemblyName;

									ideaBladeRdbKey[] rdbKeys = ib.rdbKey;

									ib.rdbKey = new ideaBladeRdbKey[rdbKeys.Length + 1];

									int t = 0;
									foreach (ideaBladeRdbKey rdbKey3 in rdbKeys) {
										ib.rdbKey[t] = rdbKey3;
										t += 1;
									}

									ib.rdbKey[t] = rdbKey;
								}

								String output3 = cIdeaBlade.EmpXml(ib);
								output3 = output3.Replace(@"utf-16", "utf-8");
								OutputXmlSlim(output3, file, false);

								arrayList.Add("ibconfig file updated");
							}
						}
					}

					catch (Exception ex) {
						arrayList.Add(ex.Message);
					}
					#endregion
				}
				#endregion
			}

			return arrayList;
		}
		#endregion
		#region Orders UpdateModel method

		[AllowRpc()]
		static public object UpdateModel(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {

			string output = "";

			String filename = @"ftp://updates.example/ftp/FTP Test Document.txt";

			if (pArgs.Length > 0) {
				filename = @"ftp://updates.example/ftp/" + ((String) pArgs[0]);
			}


			String username = "ftpuser";
			String password = "<FTP_PASSWORD>";

			WebRequest request = WebRequest.Create(filename);
			request.Credentials = new NetworkCredential(username, password);
			request.Method = WebRequestMethods.Ftp.GetDateTimestamp;

			try {
				using FtpWebResponse response = (FtpWebResponse) request.GetResponse();

				String toDirectory = @"C:\inetpub\wwwroot\UpdateSchemaTest\bin";
				String toFile = @"C:\inetpub\wwwroot\UpdateSchemaTest\bin\FTP Test Document.txt";

				if (pArgs.Length > 0) {
					toFile = @"C:\inetpub\wwwroot\UpdateSchemaTest\bin\" + Path.GetFileName((String) pArgs[0]);
				}

				if (!Directory.Exists(toDirectory)) {
					Directory.CreateDirectory(toDirectory);
				}

				if (Directory.Exists(toDirectory)) {

					bool updatefile = false;

					if (!File.Exists(toFile)) {
						updatefile = true;
					}
					else {
						System.IO.FileInfo file2 = new System.IO.FileInfo(toFile);

						if (file2.LastWriteTime <= response.LastModified) {
							updatefile = true;
						}
						else {
							output = "File is up to date";
						}
					}

					if (updatefile) {
						WebRequest request2 = WebRequest.Create(filename);
						request2.Credentials = new NetworkCredential(username, password);
						request2.Method = WebRequestMethods.Ftp.DownloadFile;

						FtpWebResponse response2 = (FtpWebResponse) request2.GetResponse();

						using Stream responseStream = response2.GetResponseStream();
						using FileStream writeStream = new FileStream(toFile, FileMode.Create);

						int Length = 2048;
						Byte[] buffer = new Byte[Length];
						int bytesRead = responseStream.Read(buffer, 0, Length);

						while (bytesRead > 0) {
							writeStream.Write(buffer, 0, bytesRead);
							bytesRead = responseStream.Read(buffer, 0, Length);
						}

						responseStream.Close();
						writeStream.Close();

						request2 = null;
						response2 = null;

						output = "File Updated";
					}
				}

			}
			catch (WebException e) {
				FtpWebResponse response = (FtpWebResponse) e.Response;
				if (response != null && response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable) {

					output = "File Not Found";
				}
			}

			return output;
		}

		#endregion
		#region Orders UpdateModel2 method

		[AllowRpc()]
		static public object UpdateModel2(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {

			string output = "";
			string filenamex = "";

			try {

				String directory = @"C:\inetpub\wwwroot\UpdateSchemaTest\bin";

				string[] files = Directory.GetFiles(directory, @"*.*");

				foreach (String file in files) {
					try {
						if (File.Exists(file)) {
							filenamex = file;
							System.IO.FileInfo file3 = new System.IO.FileInfo(file);

							filenamex = file3.Name;

							String output5 = filenamex + ": ";

							String filename = @"ftp://updates.example/ftp/" + filenamex;

							String username = "ftpuser";
							String password = "<FTP_PASSWORD>";

							WebRequest request = WebRequest.Create(filename);
							request.Credentials = new NetworkCredential(username, password);
							request.Method = WebRequestMethods.Ftp.GetDateTimestamp;

							using FtpWebResponse response = (FtpWebResponse) request.GetResponse();

							try {
								bool updatefile = false;

								if (file3.LastWriteTime <= response.LastModified) {
									updatefile = true;
								}
								else {
									output5 += "File is up to date";
								}



								if (updatefile) {
									WebRequest request2 = WebRequest.Create(filename);
									request2.Credentials = new NetworkCredential(username, password);
									request2.Method = WebRequestMethods.Ftp.DownloadFile;

									FtpWebResponse response2 = (FtpWebResponse) request2.GetResponse();

									using Stream responseStream = response2.GetResponseStream();
									using FileStream writeStream = new FileStream(file, FileMode.Create);

									int Length = 2048;
									Byte[] buffer = new Byte[Length];
									int bytesRead = responseStream.Read(buffer, 0, Length);

									while (bytesRead > 0) {
										writeStream.Write(buffer, 0, bytesRead);
										bytesRead = responseStream.Read(buffer, 0, Length);
									}

									responseStream.Close();
									writeStream.Close();

									request2 = null;
									response2 = null;

									output5 += "File Updated";
								}
							}
							catch (WebException e) {
								FtpWebResponse response2 = (FtpWebResponse) e.Response;
								if (response2 != null && response2.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable) {

									output5 += "File Not Found";
								}
							}

							if (output != "")
								output += Environment.NewLine;

							output += output5;

						}
					}
					catch (WebException e) {
						if (output != "")
							output += Environment.NewLine;

						FtpWebResponse response2 = (FtpWebResponse) e.Response;
						if (response2 != null && response2.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable) {

							if (filenamex != "")
								output = output + filenamex + ": File Not Found";
							else
								output += "File Not Found";
						}

					}
					catch (Exception exc) {
						if (output != "")
							output += Environment.NewLine;

						if (filenamex != "") {
							output = output + "FileName: " + filenamex + "       Exception: " + exc.Message;
						}
						else {
							output = output + "Exception: " + exc.Message;
						}
					}
				}
			}
			catch (Exception ex) {
				if (output != "")
					output += Environment.NewLine;
				output = output + "Exception: " + ex.Message;
			}

			return output;
		}


		#endregion
		#region Orders OutputXmlSlim method
		public static void OutputXmlSlim(String xml, string filename, bool append) {

			System.IO.StreamWriter sw = null;
			System.IO.FileStream fs = null;

			if (append) {
				fs = System.IO.File.Open(filename, System.IO.FileMode.Append);
			}
			else {
				System.IO.File.Delete(filename);
				fs = System.IO.File.Open(filename, System.IO.FileMode.OpenOrCreate);
			}

			sw = new System.IO.StreamWriter(fs);

			sw.WriteLine(xml);
			sw.Flush();
			fs.Flush();
			sw.Close();
			fs.Close();
		}
		#endregion
		#region Orders OnPropertyChanged override

		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs pArgs) {

			TraceFns.WriteLineIf(true, "Property Changed: " + pArgs.PropertyName);
			DataRowState test = this.RowState;


			base.OnPropertyChanged(pArgs);
		}
		#endregion
		#region Orders OnColumnChanged override

		protected override void OnColumnChanged(System.Data.DataColumnChangeEventArgs pArgs) {

			TraceFns.WriteLineIf(true, "Column Changed: " + pArgs.Column.ColumnName);


			base.OnColumnChanged(pArgs);
		}
		#endregion
		#region Orders RemoveFromManager override

		public override void RemoveFromManager() {

			TraceFns.WriteLineIf(true, "Removing Entity From Manager");


			base.RemoveFromManager();
		}
		#endregion
		#region Orders RemoveFromManager2 override
		public void RemoveFromManager(bool aStatus) {
			if (aStatus)
				RemoveFromManager();
		}
		#endregion

	}
}
