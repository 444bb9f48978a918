/*
 * Pairs the Orders entity row with static methods marked AllowRpc, which take a principal, a
 * PersistenceManager and loose object arguments and mostly report outcomes as returned strings or
 * a message list. Four of them read a connection string from a data source key, normally the one
 * the manager holds for Orders, and either return it, run an OleDb schema script with it, or
 * create a database through SMO. LoadFiles and the two UpdateModel methods work on fixed folders
 * under the local web root. They write service and config files through OutputXmlSlim, or pull
 * newer files over FTP. The row overrides only add trace lines before deferring to the base class.
 */
namespace Model {
	using System;
	using System.Collections;
	using System.Data;
	using System.Security.Principal;

	using IdeaBlade.Persistence;
	using IdeaBlade.Rdb;
	using IdeaBlade.Util;

	using System.Data.SqlClient;
	using System.Data.OleDb;

	using System.IO;
	using System.Net;

	/// <summary>
	/// Entity row for an order; the static RPC methods below never use a row instance and work only
	/// through their arguments.
	/// </summary>
	[Serializable]
	public sealed class Orders : OrdersDataRow {

		#region Default row constructor - used only during deserialization 

		/// <summary>
		/// Parameterless form for deserialization; it forwards a null builder to the main
		/// constructor.
		/// </summary>
		Orders() : this(null) {}

		#endregion

		#region Row constructor 

		/// <summary>
		/// Normal path: OrdersDataTable.NewRowFromBuilder passes each builder here and the base
		/// class binds the row to it.
		/// </summary>
		public Orders(DataRowBuilder pRowBuilder)
			: base(pRowBuilder) {
		}

		#endregion
		#region Orders FindRdbKey method

		/// <summary>
		/// With an argument, pArgs[0] is taken as a key name and resolved through the manager's
		/// resolver; with none, the key registered for Orders is used. Any exception is swallowed
		/// and an empty string is returned, including the null reference that as RdbKey gives for a
		/// key of another type.
		/// </summary>
		[AllowRpc()]
		static public object FindRdbKey(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {
			try {
				if (pArgs.Length > 0) {
					IDataSourceKey key = pPm.DataSourceResolver.GetDataSourceKey((String) pArgs[0]);
					RdbKey rdbKey = key as RdbKey;
					return rdbKey.ConnectionString;
				}
				// No argument: fall back to the key bound to the Orders type.
				IDataSourceKey ordersKey = pPm.GetDataSourceKey(typeof(Orders));
				RdbKey ordersRdbKey = ordersKey as RdbKey;
				return ordersRdbKey.ConnectionString;
			}
			catch { }

			return "";
		}
		#endregion

		#region Orders UpdateSchema method

		/// <summary>
		/// Runs the SQL text in pArgs[0] as one OleDb command against the Orders connection string.
		/// Returns "Success", or "Update DB Error: ..." for failures while reading the argument or
		/// executing. Failures before that, such as a key that is not an RdbKey, return "General
		/// Error: ...".
		/// </summary>
		[AllowRpc()]
		static public object UpdateSchema(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {
			try {

				IDataSourceKey key = pPm.GetDataSourceKey(typeof(Orders));
				RdbKey rdbKey = key as RdbKey;
				String connectionstring = rdbKey.ConnectionString;

				// OleDb takes the connection string unchanged, Provider keyword included, unlike
				// the SqlConnection in CreateDatabase.
				OleDbConnection oleDbCon = new OleDbConnection(connectionstring);
				OleDbCommand oleDbCmd = null;

				try {

					String sql = (String) pArgs[0];

					// Drops GO separator lines so the script runs as one command text; e.g.
					// "A\r\nGO\r\nB" becomes "A\r\nB". Only the exact newline, GO, carriage-return
					// sequence matches, so a GO at the very start, or at the end with no trailing
					// carriage return, is left in place.
					sql = sql.Replace("\nGO\r", "");

					oleDbCmd = new OleDbCommand(sql, oleDbCon);

					oleDbCmd.Connection.Open();

					oleDbCmd.ExecuteNonQuery();

					oleDbCmd.Dispose();
					oleDbCon.Close();
				}
				catch (Exception e) {
					// oleDbCmd is still null if the failure came before it was built, and in that
					// case the connection was never opened.
					if (oleDbCmd != null)
						oleDbCmd.Connection.Close();
					return "Update DB Error: " + e.Message;
				}
			}
			catch (Exception e) {
				return "General Error: " + e.Message;
			}

			return "Success";
		}
		#endregion
		
		#region Orders CreateDatabase method

		/// <summary>
		/// Runs the script in pArgs[0] through SMO after putting the bracket-quoted name from
		/// pArgs[1] in place of its placeholder, then brings that database online if the server
		/// lists it. Connection or script failures return "Exception: ...". Argument or key
		/// failures happen outside the inner try and return "General Error: ...".
		/// </summary>
		[AllowRpc()]
		static public object CreateDatabase(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {
			try {
				String script = (String) pArgs[0];
				String databasename = (String) pArgs[1];

				IDataSourceKey key = pPm.GetDataSourceKey(typeof(Orders));
				RdbKey rdbKey = key as RdbKey;
				String connectionstring = rdbKey.ConnectionString;
				// SqlConnection rejects the OLE DB Provider keyword, so it is cut out; only this
				// exact text, trailing semicolon included, matches.
				connectionstring = connectionstring.Replace("Provider=SQLOLEDB.1;", "");

				SqlConnection sqlCon = null;
				Microsoft.SqlServer.Management.Smo.Server sqlServer = null;
				Microsoft.SqlServer.Management.Smo.Database sqlDB = null;

				try {
					// Closing brackets are doubled so the name stays a single bracketed
					// identifier, e.g. a]b becomes [a]]b]; a null name becomes [].
					String quotedName = "[" + (databasename ?? "").Replace("]", "]]") + "]";

					// Every occurrence of the placeholder is replaced, so the script must spell it
					// exactly, brackets included.
					script = script.Replace("[DaldaRix]", quotedName);

					sqlCon = new SqlConnection(connectionstring);
					sqlServer = new Microsoft.SqlServer.Management.Smo.Server(new Microsoft.SqlServer.Management.Common.ServerConnection(sqlCon));
					sqlServer.ConnectionContext.ExecuteNonQuery(script);

					// Looked up by the raw name, not the quoted one; when the lookup returns null,
					// SetOnline is skipped and creation is still reported.
					sqlDB = sqlServer.Databases[databasename];

					if (sqlDB != null) {
						sqlDB.SetOnline();
					}

					return "Database Created";
				}
				catch (Exception e) {
					return "Exception: " + e.Message;
				}
				finally {
					// Runs on every exit, including the returns above, so the connection is closed
					// whether or not the script succeeded.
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

		/// <summary>
		/// Same flow as CreateDatabase, but the script comes from the embedded resource
		/// Model.Resources.StoreMasterPOS.sql and the database name is pArgs[0]. A missing resource
		/// gives a null stream, the StreamReader constructor then throws, and this is reported as a
		/// General Error.
		/// </summary>
		[AllowRpc()]
		static public object CreateDatabase2(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {
			try {
				String script = "";

				using (Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Model.Resources.StoreMasterPOS.sql")) {
					using (StreamReader textStreamReader = new StreamReader(stream)) {
						script = textStreamReader.ReadToEnd();
					}
				}

				String databasename = (String) pArgs[0];

				IDataSourceKey key = pPm.GetDataSourceKey(typeof(Orders));
				RdbKey rdbKey = key as RdbKey;
				String connectionstring = rdbKey.ConnectionString;
				connectionstring = connectionstring.Replace("Provider=SQLOLEDB.1;", "");

				SqlConnection sqlCon = null;
				Microsoft.SqlServer.Management.Smo.Server sqlServer = null;
				Microsoft.SqlServer.Management.Smo.Database sqlDB = null;

				try {
					String quotedName = "[" + (databasename ?? "").Replace("]", "]]") + "]";

					script = script.Replace("[DaldaRix]", quotedName);

					sqlCon = new SqlConnection(connectionstring);
					sqlServer = new Microsoft.SqlServer.Management.Smo.Server(new Microsoft.SqlServer.Management.Common.ServerConnection(sqlCon));
					sqlServer.ConnectionContext.ExecuteNonQuery(script);

					sqlDB = sqlServer.Databases[databasename];

					if (sqlDB != null) {
						sqlDB.SetOnline();
					}

					return "Database Created";
				}
				catch (Exception e) {
					return "Exception: " + e.Message;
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

		/// <summary>
		/// Writes a PersistenceServer_N.svc file and appends a default_N data source key in both
		/// the FrontEndV1 and BackOfficeV1 sites, returning an ArrayList of progress and error
		/// messages. If the web root is absent, the list comes back empty. pArgs[0], if given, must
		/// be a boxed long and pArgs[1] a database name. Those casts sit outside any try, so other
		/// types throw to the caller.
		/// </summary>
		[AllowRpc()]
		static public object LoadFiles(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {

			ArrayList messages = new ArrayList();


			if (Directory.Exists(@"C:\inetpub\wwwroot\")) {
				long serverCount = 0;

				String databasename = "TestDatabase";

				if (pArgs.Length > 0) {
					serverCount = (long) pArgs[0];
				}

				if (pArgs.Length > 1) {
					databasename = (String) pArgs[1];
				}

				ArrayList versions = new ArrayList();
				versions.Add("FrontEndV1");
				versions.Add("BackOfficeV1");

				#region Load PersistenceServer files and IBConfig files from FrontEndV1 and BackOfficeV1
				foreach (String version in versions) {

					String directory = @"C:\inetpub\wwwroot\" + version + @"\";

					#region Load PersistenceServer

					try {
						// Counting runs only while serverCount is zero, and the value carries
						// across sites. If FrontEndV1 holds one PersistenceServer .svc, the count
						// becomes 1, BackOfficeV1 skips its own count, and both sites get
						// PersistenceServer_1.svc and a default_1 key. A nonzero pArgs[0] skips
						// counting entirely.
						if (serverCount == 0) {
							string[] files = Directory.GetFiles(directory, @"*.svc");

							foreach (String file in files) {
								messages.Add(file);

								if (file.Contains("PersistenceServer") && file.Contains(".svc")) {
									serverCount += 1;
								}
							}
						}

						messages.Add("serverCount: " + serverCount.ToString());

						// With no matching files and no argument the count stays 0, so no service
						// file is written, yet the config step below still appends a default_0
						// key.
						if (serverCount > 0) {


							String codeStr = "<%@ServiceHost language=c#" + Environment.NewLine;
							// The number goes after a comma in the Service attribute as well as
							// into the file name.
							codeStr += "    Service=\"IdeaBlade.Persistence.Wcf.WcfPersistenceServer, " + serverCount.ToString() + "\"" + Environment.NewLine;
							codeStr += "    Factory=\"IdeaBlade.Persistence.Wcf.ServerHostFactory\"" + Environment.NewLine;
							codeStr += "%>";

							String filename = directory + "PersistenceServer_" + serverCount.ToString() + ".svc";
							// append is false, so an existing file of the same name is replaced.
							OutputXmlSlim(codeStr, filename, false);

							messages.Add("new persistenceserver file added");

						}
					}
					catch (Exception ex) {
						messages.Add(ex.Message);
					}
					#endregion

					#region Update IBConfig

					// Kept in its own try so a failure in the .svc step does not skip the config
					// update for the same site.
					try {
						String logdirectory = directory + @"log";
						string[] files = Directory.GetFiles(logdirectory, @"IdeaBlade.ibconfig");

						foreach (String file in files) {
							if (file.Contains("IdeaBlade.ibconfig")) {
								TextReader textReader = new StreamReader(file);
								String config = textReader.ReadToEnd();
								textReader.Close();

								// The XML declaration is stripped before the text is handed to
								// cIdeaBlade.ReceiptObject.
								config = config.Replace(@"<?xml version=""1.0"" encoding=""utf-8""?>", "");

								ideaBlade ib = cIdeaBlade.ReceiptObject(config);

								// The new key is cloned from the first existing key; with no keys
								// nothing is added, but the file is still rewritten below.
								if (ib.rdbKey.Length > 0) {
									// Builds the catalog text that replaces the fixed catalog
									// fragment in the copied connection string. A plain name gives
									// =TestDatabase;, while a name holding a semicolon or quote is
									// wrapped in double quotes with inner double quotes doubled,
									// so my;db gives ="my;db";. If the first key lacks that exact
									// fragment, the copy keeps its original catalog.
									String catalogValue = "=" + (databasename.IndexOfAny(new char[] { ';', '"', '\'' }) < 0 ? databasename : "\"" + databasename.Replace("\"", "\"\"") + "\"") + ";";
									ideaBladeRdbKey rdbKey = new ideaBladeRdbKey();
									rdbKey.connection = ib.rdbKey[0].connection.Replace("=Northwind;", catalogValue);
									rdbKey.databaseProduct = ib.rdbKey[0].databaseProduct;
									rdbKey.name = "default_" + serverCount.ToString();
									rdbKey.probeAssemblyName = ib.rdbKey[0].probeAssemblyName;

									ideaBladeRdbKey[] rdbKeys = ib.rdbKey;

									// Arrays cannot grow, so a new one is allocated one slot
									// longer and the old keys are copied in order, with the new
									// key last; two keys become three, the new one at index 2.
									ib.rdbKey = new ideaBladeRdbKey[rdbKeys.Length + 1];

									int index = 0;
									foreach (ideaBladeRdbKey existingKey in rdbKeys) {
										ib.rdbKey[index] = existingKey;
										index += 1;
									}

									ib.rdbKey[index] = rdbKey;
								}

								String xml = cIdeaBlade.EmpXml(ib);
								// Every utf-16 in the serialized text becomes utf-8, matching the
								// default UTF-8 encoding of the StreamWriter in OutputXmlSlim.
								xml = xml.Replace(@"utf-16", "utf-8");
								OutputXmlSlim(xml, file, false);

								messages.Add("ibconfig file updated");
							}
						}
					}

					catch (Exception ex) {
						messages.Add(ex.Message);
					}
					#endregion
				}
				#endregion
			}

			return messages;
		}
		#endregion
		#region Orders UpdateModel method

		/// <summary>
		/// Downloads one file over FTP into the UpdateSchemaTest bin folder when the local copy is
		/// missing or not newer than the server copy. It returns "File Updated", "File is up to
		/// date", "File Not Found" or an empty string. A timestamp request runs first and its
		/// LastModified drives the choice; the download is a second request to the same URL.
		/// </summary>
		[AllowRpc()]
		static public object UpdateModel(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {

			string output = "";

			String url = @"ftp://updates.example/ftp/FTP Test Document.txt";

			if (pArgs.Length > 0) {
				// pArgs[0] is appended to the server folder as given, but locally only its
				// file-name part is kept, so sub/a.dll is saved as bin\a.dll.
				url = @"ftp://updates.example/ftp/" + ((String) pArgs[0]);
			}


			String username = "ftpuser";
			String password = "<FTP_PASSWORD>";

			WebRequest request = WebRequest.Create(url);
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
						System.IO.FileInfo localFile = new System.IO.FileInfo(toFile);

						// Equal times also count as stale, so a file whose time matches the
						// server's is downloaded again.
						if (localFile.LastWriteTime <= response.LastModified) {
							updatefile = true;
						}
						else {
							output = "File is up to date";
						}
					}

					if (updatefile) {
						WebRequest downloadRequest = WebRequest.Create(url);
						downloadRequest.Credentials = new NetworkCredential(username, password);
						downloadRequest.Method = WebRequestMethods.Ftp.DownloadFile;

						FtpWebResponse downloadResponse = (FtpWebResponse) downloadRequest.GetResponse();

						using Stream responseStream = downloadResponse.GetResponseStream();
						using FileStream writeStream = new FileStream(toFile, FileMode.Create);

						// Copies in 2048-byte chunks until Read returns 0 at the end of the
						// stream.
						int bufferSize = 2048;
						Byte[] buffer = new Byte[bufferSize];
						int bytesRead = responseStream.Read(buffer, 0, bufferSize);

						while (bytesRead > 0) {
							writeStream.Write(buffer, 0, bytesRead);
							bytesRead = responseStream.Read(buffer, 0, bufferSize);
						}

						responseStream.Close();
						writeStream.Close();

						downloadRequest = null;
						downloadResponse = null;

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

		/// <summary>
		/// Refreshes each file already in the UpdateSchemaTest bin folder from the server file of
		/// the same name, using one timestamp request per file and one download when needed; files
		/// present only on the server are never fetched. The result is one "name: status" line per
		/// file, joined with newlines. Per-file errors are caught so one file cannot stop the rest.
		/// </summary>
		[AllowRpc()]
		static public object UpdateModel2(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {

			string output = "";
			string filename = "";

			try {

				String directory = @"C:\inetpub\wwwroot\UpdateSchemaTest\bin";

				string[] files = Directory.GetFiles(directory, @"*.*");

				foreach (String file in files) {
					try {
						if (File.Exists(file)) {
							filename = file;
							System.IO.FileInfo localFile = new System.IO.FileInfo(file);

							filename = localFile.Name;

							String fileOutput = filename + ": ";

							String url = @"ftp://updates.example/ftp/" + filename;

							String username = "ftpuser";
							String password = "<FTP_PASSWORD>";

							WebRequest request = WebRequest.Create(url);
							request.Credentials = new NetworkCredential(username, password);
							request.Method = WebRequestMethods.Ftp.GetDateTimestamp;

							using FtpWebResponse response = (FtpWebResponse) request.GetResponse();

							try {
								bool updatefile = false;

								// Same rule as UpdateModel: equal times trigger a download.
								if (localFile.LastWriteTime <= response.LastModified) {
									updatefile = true;
								}
								else {
									fileOutput += "File is up to date";
								}



								if (updatefile) {
									WebRequest downloadRequest = WebRequest.Create(url);
									downloadRequest.Credentials = new NetworkCredential(username, password);
									downloadRequest.Method = WebRequestMethods.Ftp.DownloadFile;

									FtpWebResponse downloadResponse = (FtpWebResponse) downloadRequest.GetResponse();

									using Stream responseStream = downloadResponse.GetResponseStream();
									using FileStream writeStream = new FileStream(file, FileMode.Create);

									int bufferSize = 2048;
									Byte[] buffer = new Byte[bufferSize];
									int bytesRead = responseStream.Read(buffer, 0, bufferSize);

									while (bytesRead > 0) {
										writeStream.Write(buffer, 0, bytesRead);
										bytesRead = responseStream.Read(buffer, 0, bufferSize);
									}

									responseStream.Close();
									writeStream.Close();

									downloadRequest = null;
									downloadResponse = null;

									fileOutput += "File Updated";
								}
							}
							catch (WebException e) {
								FtpWebResponse errorResponse = (FtpWebResponse) e.Response;
								if (errorResponse != null && errorResponse.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable) {

									fileOutput += "File Not Found";
								}
							}

							// A separator is added only between entries, never before the first.
							if (output != "")
								output += Environment.NewLine;

							output += fileOutput;

						}
					}
					catch (WebException e) {
						if (output != "")
							output += Environment.NewLine;

						FtpWebResponse errorResponse = (FtpWebResponse) e.Response;
						if (errorResponse != null && errorResponse.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable) {

							if (filename != "")
								output = output + filename + ": File Not Found";
							else
								output += "File Not Found";
						}

					}
					catch (Exception exc) {
						if (output != "")
							output += Environment.NewLine;

						// filename holds the current file's name once File.Exists has passed, so
						// later errors are labelled with it.
						if (filename != "") {
							output = output + "FileName: " + filename + "       Exception: " + exc.Message;
						}
						else {
							output = output + "Exception: " + exc.Message;
						}
					}
				}
			}
			catch (Exception ex) {
				// Reached when the bin folder cannot be listed, for instance when it does not
				// exist.
				if (output != "")
					output += Environment.NewLine;
				output = output + "Exception: " + ex.Message;
			}

			return output;
		}


		#endregion
		#region Orders OutputXmlSlim method
		/// <summary>
		/// Writes the text plus a trailing newline to filename, appending when append is true and
		/// otherwise replacing the whole file.
		/// </summary>
		public static void OutputXmlSlim(String xml, string filename, bool append) {

			System.IO.StreamWriter sw = null;
			System.IO.FileStream fs = null;

			if (append) {
				fs = System.IO.File.Open(filename, System.IO.FileMode.Append);
			}
			else {
				// Delete first because OpenOrCreate does not truncate; writing shorter text over a
				// longer file would otherwise leave the old tail behind.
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

		/// <summary>
		/// Traces each changed property name, then defers to the base implementation.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs pArgs) {

			TraceFns.WriteLineIf(true, "Property Changed: " + pArgs.PropertyName);


			base.OnPropertyChanged(pArgs);
		}
		#endregion
		#region Orders OnColumnChanged override

		/// <summary>
		/// Traces each changed column name, then defers to the base implementation.
		/// </summary>
		protected override void OnColumnChanged(System.Data.DataColumnChangeEventArgs pArgs) {

			TraceFns.WriteLineIf(true, "Column Changed: " + pArgs.Column.ColumnName);


			base.OnColumnChanged(pArgs);
		}
		#endregion
		#region Orders RemoveFromManager override

		/// <summary>
		/// Traces the removal, then delegates to the base implementation.
		/// </summary>
		public override void RemoveFromManager() {

			TraceFns.WriteLineIf(true, "Removing Entity From Manager");


			base.RemoveFromManager();
		}
		#endregion
		#region Orders RemoveFromManager(bool) overload
		/// <summary>
		/// Calls RemoveFromManager only when aStatus is true; false does nothing.
		/// </summary>
		public void RemoveFromManager(bool aStatus) {
			if (aStatus)
				RemoveFromManager();
		}
		#endregion

	}
}
