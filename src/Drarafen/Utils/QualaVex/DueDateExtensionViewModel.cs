/*
 * Runs a three-step workflow against a SOAP proxy that carries a client certificate loaded from an
 * embedded resource. First a username/password login yields a login id, then a TAN check turns
 * that id into a session id, and with a session the pasted CSV rows are uploaded and the session
 * is logged out. The login id and session id strings are the only login state; the NeedLogin,
 * NeedApproval and HasSession flags are derived from them and gate the three commands, which
 * forces that order. The input text is rebuilt into an upload string whenever it is set. The
 * service's per-row results are split into extended and refused lists, shown as an XPS report in a
 * modal window, and counted.
 */
namespace Drarafen.Utils.QualaVex
{
	using System;
	using System.IO;
	using System.Net;
	using System.Text;
	using System.Reflection;
	using System.Collections.Generic;
	using System.Security.Cryptography.X509Certificates;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Xps.Packaging;
	using System.IO.Packaging;

	using Drarafen.Parts.Memory;
	using Drarafen.Utils.Common.Mvvm;
	using Drarafen.Utils.QualaVex.THServiceZH;

	using Resources = Drarafen.Utils.QualaVex.Properties.Resources;

	[System.Runtime.InteropServices.ComVisible( false )]
	public class DueDateExtensionViewModel : ViewModelRaw
	{
		/// <summary>
		/// Texts shown for refused rows. MSG_DUPLICATE_SVN_FOR_TAXPERIOD is also searched for by
		/// DueDateExtendedOutput, so editing it changes which refused rows are exported as
		/// extended.
		/// </summary>
		private const string MSG_INVALID_MUNICIPALITY_ID = "Steueramt ungültig/falsch";
		private const string MSG_INVALID_SVN = "SVN ungültig";
		private const string MSG_SVN_NOT_IN_ZH = "keine Ste im Kanton ZH";
		private const string MSG_MISSING_REQUIRED_FIELD = "Name/Vorname unvollständig";
		private const string MSG_FIELD_TOO_LONG = "Feld zu lang";
		private const string MSG_DUPLICATE_SVN_FOR_TAXPERIOD = "Frist bereits erstreckt";
		private const string MSG_INVALID_PID = "PID ungültig";

		#region Konstruktor-Parameter und private Members


		/// <summary>
		/// Created once by the constructor and reused for every service call, so the certificate
		/// goes with each request.
		/// </summary>
		private X509Certificate2 m_certificate = null;
		private QualaVexTHWebService_1_0 m_proxySVC = null;

		/// <summary>
		/// Kept from the username/password step; LoginStrong reads its authType to choose how the
		/// session is obtained.
		/// </summary>
		private loginTHUser m_loginTHUser = null;

		public ViewModelCommand LoginWeakCommand
		{
			get;
			private set;
		}

		public ViewModelCommand LoginStrongCommand
		{
			get;
			private set;
		}

		public ViewModelCommand RunExtensionCommand
		{
			get;
			private set;
		}

		#endregion

		#region Konstruktor

		/// <summary>
		/// Construction fails with the ApplicationException from GetCertificateFromManifest if the
		/// certificate resource cannot be loaded, because CreateProxy runs here.
		/// </summary>
		public DueDateExtensionViewModel()
		{
			this.LoginWeakCommand = new ViewModelCommand( this.CmdExecuteLoginWeak, this.CanExecuteLoginWeak );
			this.LoginStrongCommand = new ViewModelCommand( this.CmdExecuteLoginStrong, this.CanExecuteLoginStrong );
			this.RunExtensionCommand = new ViewModelCommand( this.CmdExecuteRunExtension, this.CanExecuteRunExtension );

			this.CreateProxy();
		}

		#endregion

		private void CreateProxy()
		{
			this.m_certificate = GetCertificateFromManifest( "ZHS-THWS-DRARAFEN-2014.p12", "<certificate-password>" );

			this.m_proxySVC = new QualaVexTHWebService_1_0();
			this.m_proxySVC.Url = "https://thws.services.zh.ch/QualaVexTHWebService_1_0/QualaVexTHWebServiceEjb";
			this.m_proxySVC.ClientCertificates.Add( this.m_certificate );
		}

		#region PropertyData

		/// <summary>
		/// Built by ProcessInputData and sent by UploadData; if the input was never set, an empty
		/// byte array is uploaded.
		/// </summary>
		private string m_dueDateUploadString = string.Empty;
		/// <summary>
		/// Hold formatted rows of the latest upload result only, since ProcessOutputData clears
		/// both lists first.
		/// </summary>
		private List<string> m_dueDateExtendedList = new List<string>();
		private List<string> m_dueDateRefusedList = new List<string>();

		private string m_userName = string.Empty;
		public string UserName
		{
			get { return m_userName; }
			set
			{
				base.SetPropertyValue( ref this.m_userName, value, string.Empty );
			}
		}
		private string m_tanCode = string.Empty;
		public string TanCode
		{
			get { return m_tanCode; }
			set
			{
				base.SetPropertyValue( ref this.m_tanCode, value, string.Empty );
			}
		}

		private string m_loginId = string.Empty;
		public string LoginId
		{
			get { return m_loginId; }
			set
			{
				base.SetPropertyValue( ref this.m_loginId, value, string.Empty );

				// The three flags are computed from LoginId and SessionId, so both setters raise
				// change notifications for them; without this, bindings to the flags would keep
				// stale values.
				this.NotifyPropertyChanged( "NeedLogin" );
				this.NotifyPropertyChanged( "NeedApproval" );
				this.NotifyPropertyChanged( "HasSession" );
			}
		}

		private string m_sessionId = string.Empty;
		public string SessionId
		{
			get { return m_sessionId; }
			set
			{
				base.SetPropertyValue( ref this.m_sessionId, value, string.Empty );

				this.NotifyPropertyChanged( "NeedLogin" );
				this.NotifyPropertyChanged( "NeedApproval" );
				this.NotifyPropertyChanged( "HasSession" );
			}
		}

		/// <summary>
		/// With non-null strings exactly one flag is true: both ids empty gives NeedLogin, only
		/// LoginId set gives NeedApproval, and any non-empty SessionId gives HasSession whatever
		/// LoginId holds.
		/// </summary>
		public bool NeedLogin
		{
			get { return ((this.LoginId.Length == 0) && (this.SessionId.Length == 0)); }
		}

		public bool NeedApproval
		{
			get { return ((this.LoginId.Length > 0) && (this.SessionId.Length == 0)); }
		}

		public bool HasSession
		{
			get { return (this.SessionId.Length > 0); }
		}

		private string m_htmlToDisplay = string.Empty;
		public string HtmlToDisplay
		{
			get { return m_htmlToDisplay; }
			set
			{
				base.SetPropertyValue( ref this.m_htmlToDisplay, value, string.Empty );
			}
		}


		private string m_countDemanding = string.Empty;
		public string CountDemanding
		{
			get { return this.m_countDemanding; }
			set
			{
				base.SetPropertyValue( ref this.m_countDemanding, value, string.Empty );
			}
		}

		private string m_countExtended = string.Empty;
		public string CountExtended
		{
			get { return this.m_countExtended; }
			set
			{
				base.SetPropertyValue( ref this.m_countExtended, value, string.Empty );
			}
		}

		private string m_countFailed = string.Empty;
		public string CountFailed
		{
			get { return this.m_countFailed; }
			set
			{
				base.SetPropertyValue( ref this.m_countFailed, value, string.Empty );
			}
		}

		private string m_dueDateDemandingInput = string.Empty;
		public string DueDateDemandingInput
		{
			get { return this.m_dueDateDemandingInput; }
			set
			{
				base.SetPropertyValue( ref this.m_dueDateDemandingInput, value, string.Empty );

				// Reparsing on every set keeps the upload string and the count in step with the
				// current text.
				this.ProcessInputData();
			}
		}

		private void ProcessInputData()
		{
			string header = "AHVN13;VORNAME;NACHNAME;GEBURTSDATUM;GESCHLECHT;PID_GEMEINDE;BFSNR;GEMEINDE;KANTON\r\n";
			int demandingCount = 0;

			try
			{
				// Splits on CRLF only and drops empty entries, so "a\r\n\r\nb\r\n" gives 2 lines
				// while LF-only text stays a single line.
				string[] lines = this.DueDateDemandingInput.Split( new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries );
				demandingCount = lines.Length;
				this.m_dueDateUploadString = string.Format( "{0}{1}", header, lines.ToString( "\r\n" ) );
			}
			catch { }

			// If the split throws, the count stays 0; if only building the upload string throws,
			// the count is set but the previous upload string remains. The {0,-4} pads
			// left-aligned to four characters, e.g. 7 becomes "7   " before the label.
			this.CountDemanding = string.Format( "{0,-4} Fristgesuche", demandingCount );
		}

		/// <summary>
		/// Returns the first 13 characters of each row, joined with ";". Rows refused as duplicates
		/// are included because their deadline was already extended.
		/// </summary>
		public string DueDateExtendedOutput
		{
			get
			{
				List<string> extendedList = new List<string>();

				foreach ( string extended in this.m_dueDateExtendedList )
				{
					// Rows begin with the svn column (see personColumns), so this cut keeps that
					// leading part; rows of 13 characters or fewer are skipped.
					if ( extended.Length > 13 )
					{
						extendedList.Add( extended.Substring( 0, 13 ) );
					}
				}

				foreach ( string refused in this.m_dueDateRefusedList )
				{
					if ( refused.Length > 13 && refused.Contains( MSG_DUPLICATE_SVN_FOR_TAXPERIOD ) )
					{
						extendedList.Add( refused.Substring( 0, 13 ) );
					}
				}

				return extendedList.ToString( ";" );
			}
		}

		private void ProcessOutputData( submitDeadlineExtensionsAsCSVResponse resultData )
		{
			this.m_dueDateExtendedList.Clear();
			this.m_dueDateRefusedList.Clear();

			// If the response or its array is null, the loop below throws, the catch ends the
			// loop, and the report uses whatever rows were added.
			deadlineExtensionData[] deList = resultData.DeadLineExtensionSubmitResult.deadlineExtensionData;

			deadlineExtensionData de = null;
			string personColumns = null;
			string stateText = null;
			string row = null;

			List<string> resultMessages = new List<string>();

			try
			{
				for ( int i = 0; i < deList.Length; i++ )
				{
					de = deList[i];

					// Fixed-width columns line rows up in the report: the last name is padded to
					// 20 characters, the first name and the municipality name to 15 each, and the
					// municipality id to 3 inside brackets.
					personColumns = string.Format( "{0}  {1,-20} {2, -15}  {3, -15} [{4,-3}]", de.svn, de.lastName, de.firstName, de.municipalityName, de.municipalityId );
					if ( (de.state == deadLineExtensionState.VALID) )
					{
						// {0:d} formats the extension date as a short date in the current culture.
						stateText = string.Format( "      Frist bis {0:d}", de.extensionDate );

						row = string.Format( "{0}   {1}", personColumns, stateText );

						this.m_dueDateExtendedList.Add( row );
					}
					else
					{
						switch ( de.state )
						{
							case deadLineExtensionState.INVALID_MUNICIPALITY_ID:
								stateText = MSG_INVALID_MUNICIPALITY_ID;
								break;
							case deadLineExtensionState.INVALID_SVN:
								stateText = MSG_INVALID_SVN;
								break;
							case deadLineExtensionState.SVN_NOT_IN_ZH:
								stateText = MSG_SVN_NOT_IN_ZH;
								break;
							case deadLineExtensionState.MISSING_REQUIRED_FIELD:
								stateText = MSG_MISSING_REQUIRED_FIELD;
								break;
							case deadLineExtensionState.FIELD_TOO_LONG:
								stateText = MSG_FIELD_TOO_LONG;
								break;
							case deadLineExtensionState.DUPLICATE_SVN_FOR_TAXPERIOD:
								stateText = MSG_DUPLICATE_SVN_FOR_TAXPERIOD;
								break;
							case deadLineExtensionState.INVALID_PID:
								stateText = MSG_INVALID_PID;
								break;
						}

						row = string.Format( "{0} > {1}", personColumns, stateText );

						this.m_dueDateRefusedList.Add( row );
					}
				}

				// The report lines are a count heading, the rows framed by "-" lines, two blank
				// lines, then the same block for refused rows.
				resultMessages.Add( string.Format( "{0} Gesuche erstreckt", this.m_dueDateExtendedList.Count ) );
				resultMessages.Add( "-" );
				foreach ( string goodRow in this.m_dueDateExtendedList )
				{
					resultMessages.Add( goodRow );
				}
				resultMessages.Add( "-" );

				resultMessages.Add( " " );
				resultMessages.Add( " " );

				resultMessages.Add( string.Format( "{0} Gesuche zurückgewiesen", this.m_dueDateRefusedList.Count ) );
				resultMessages.Add( "-" );
				foreach ( string badRow in this.m_dueDateRefusedList )
				{
					resultMessages.Add( badRow );
				}
				resultMessages.Add( "-" );
			}
			catch { }


			try
			{
				using ( MemoryStream memStream = new System.IO.MemoryStream() )
				{
					using (
						Package xpsPackage =
							System.IO.Packaging.Package.Open( memStream, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite ) )
					{

						// A fresh pack URI per report lets the in-memory package be registered in
						// PackageStore, where XpsDocument resolves its parts by that URI; the
						// package is removed again after the viewer closes.
						string packageId = string.Format( "pack://{0}.xps", Guid.NewGuid().ToString( "N" ) );
						System.IO.Packaging.PackageStore.AddPackage( new Uri( packageId ), xpsPackage );

						using ( XpsDocument xpsDocument = new XpsDocument( xpsPackage, CompressionOption.NotCompressed, packageId ) )
						{
							// The size is given in WPF device-independent units of 1/96 inch.
							DsxPrintPaginator<string> paginatorForSource = new DsxPrintPaginator<string>( resultMessages, new System.Windows.Size( 793.70078740157486d, 1122.5196850393702d ) );
							paginatorForSource.HeaderText = "Drarafen Steuern - Fristerstreckungen";
							XpsDocument.CreateXpsDocumentWriter( xpsDocument ).Write( paginatorForSource );

							Window docWindow = new Window() { Height = 600, Width = 900, Title = paginatorForSource.HeaderText };
							DocumentViewer docViewer = new DocumentViewer();
							docViewer.Document = xpsDocument.GetFixedDocumentSequence();
							// The viewer's template is applied only once it is shown, so its find toolbar is
							// looked up when it is loaded.
							docViewer.Loaded += ( sender, e ) =>
								( docViewer.Template.FindName( "PART_FindToolBarHost", docViewer ) as ContentControl ).Visibility =
									Visibility.Collapsed;

							docWindow.Content = docViewer;

							// ShowDialog blocks until the window is closed, so the fixed document
							// is still backed by the open package while it is viewed; closing the
							// package must come after this call.
							docWindow.ShowDialog();
						}
						System.IO.Packaging.PackageStore.RemovePackage( new Uri( packageId ) );
						xpsPackage.Close();
					}

					memStream.Close();
				}
			}
			catch { }

			// Runs even if the report could not be built or shown, so the counts always match the
			// lists.
			this.CountExtended = string.Format( "{0,-4} Gesuche erstreckt", this.m_dueDateExtendedList.Count );
			this.CountFailed = string.Format( "{0,-4} Gesuche zurückgewiesen", this.m_dueDateRefusedList.Count );
		}

		#endregion

		#region command methods login/logout

		/// <summary>
		/// The PasswordBox itself is the command parameter because its Password is read directly
		/// from the control. The user name and the password are cleared after the attempt whether
		/// or not it succeeded.
		/// </summary>
		private void CmdExecuteLoginWeak( object param )
		{
			if ( this.CanExecuteLoginWeak( param ) )
			{
				PasswordBox pwdBox = param as PasswordBox;
				if ( pwdBox != null )
				{
					this.LoginWeak( this.UserName, pwdBox.Password );

					this.UserName = string.Empty;
					pwdBox.Password = string.Empty;
				}
			}
		}

		private void CmdExecuteLoginStrong( object param )
		{
			if ( this.CanExecuteLoginStrong( param ) )
			{
				this.LoginStrong();
			}
		}

		/// <summary>
		/// Logout always follows the upload, so every run needs a new login and TAN.
		/// </summary>
		private void CmdExecuteRunExtension( object param )
		{
			if ( this.CanExecuteRunExtension( param ) )
			{
				this.UploadData();
				this.Logout();
			}
		}

		private bool CanExecuteLoginWeak( object param )
		{
			PasswordBox pwdBox = param as PasswordBox;
			return (pwdBox != null) && (this.NeedLogin && (this.UserName.Length > 0) && (pwdBox.Password.Length > 0));
		}

		private bool CanExecuteLoginStrong( object param )
		{
			return this.NeedApproval && (this.TanCode.Length > 0);
		}

		private bool CanExecuteRunExtension( object param )
		{
			return this.HasSession;
		}

		/// <summary>
		/// Sets a process-wide value on ServicePointManager, so it also applies to any other
		/// connection the process opens later.
		/// </summary>
		private static void SetSecurityProtocol()
		{
			System.Net.ServicePointManager.SecurityProtocol =
				System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
		}

		/// <summary>
		/// The returned id is stored as LoginId, not SessionId. The finally block clears SessionId,
		/// so afterwards the state is NeedApproval if a non-empty id came back and NeedLogin if the
		/// call failed.
		/// </summary>
		private void LoginWeak( string userName, string passWord )
		{
			SetSecurityProtocol();

			this.m_loginTHUser = new loginTHUser()
			{
				authType = authenticationType.MTAN,
				authTypeSpecified = true,
				username = userName,
				password = passWord
			};

			try
			{
				loginTHUserResponse result = this.m_proxySVC.loginTHUser( this.m_loginTHUser );

				this.LoginId = result.sessionId;
			}
			catch ( Exception weakLoginException )
			{
				this.LoginId = string.Empty;

				// The text shows the user name and the service URL but not the password.
				System.Windows.MessageBox.Show( string.Format( "{0}\n\nUsername={1}\n{2}", weakLoginException.Message, userName, this.m_proxySVC.Url ),
					 "Username/Passwort Anmeldung" );

			}
			finally
			{
				this.SessionId = string.Empty;
			}
		}

		private void LoginStrong()
		{
			SetSecurityProtocol();

			if ( ( this.m_loginTHUser.authType == authenticationType.ORGANIZATIONAL ) && !string.IsNullOrEmpty( this.LoginId ) )
			{
				// With a test-call (using SoapUI) a strong authenticated session can be created by
				// simply sending a login request with auth-type 'organizational'.
				this.SessionId = this.LoginId.Replace( "NotStrong-", "Strong-678" );
			}
			else
			{
				// in live environment a strong authenticated session needs to be requested from the web service
				try
				{
					loginTHUserStrongResponse result = this.m_proxySVC.loginTHUserStrong( new loginTHUserStrong() { key = this.TanCode, sessionId = this.LoginId } );

					this.SessionId = result.sessionId;
				}
				catch ( Exception strongLoginException )
				{
					this.SessionId = string.Empty;

					MessageBox.Show( strongLoginException.Message, "mTan Code Prüfung" );
				}
			}

			// On success LoginId is cleared, leaving only HasSession. On failure only the TAN is
			// cleared and LoginId is kept, so NeedApproval stays true and another TAN can be
			// tried.
			if ( this.HasSession )
			{
				this.LoginId = string.Empty;
				this.TanCode = string.Empty;

				try
				{
					// A failure here only shows a message; the session stays open and the upload
					// remains possible. The terms are wrapped in minimal HTML with a UTF-8 meta
					// tag for display.
					string termsOfUse =
						 this.m_proxySVC.getTermsOfUseToConfirm( new getTermsOfUseToConfirm() { sessionId = this.SessionId } ).termsOfUse;

					this.HtmlToDisplay =
						 string.Format(
							  "<head><meta http-equiv='Content-Type' content='text/html;charset=UTF-8'></head>" + "<basefont face='arial' size='1' color='darkblue'>" +
							  "<body>{0}</body>", termsOfUse );
				}
				catch ( Exception termsOfUseException )
				{
					MessageBox.Show( termsOfUseException.Message, "Nutzungsbedingungen" );
				}
			}
			else
			{
				this.TanCode = string.Empty;
			}
		}

		#endregion

		#region command methods server access

		/// <summary>
		/// If the call throws, ProcessOutputData does not run, so the lists and counts keep the
		/// previous upload's results.
		/// </summary>
		public void UploadData()
		{
			byte[] extensionListAsBytes = Encoding.UTF8.GetBytes( this.m_dueDateUploadString );
			try
			{
				submitDeadlineExtensionsAsCSVResponse resultData =
					 this.m_proxySVC.submitDeadlineExtensionsAsCSV( new submitDeadlineExtensionsAsCSV() { deadlineExtensions = extensionListAsBytes, sessionId = this.SessionId } );

				this.ProcessOutputData( resultData );
			}
			catch ( Exception uploadException )
			{
				System.Windows.MessageBox.Show( uploadException.Message, "Übertragung Fristerstreckungen" );
			}
		}

		/// <summary>
		/// SessionId is cleared only after the logout call returns. If the call throws, the
		/// exception is swallowed and HasSession stays true.
		/// </summary>
		public void Logout()
		{
			try
			{
				if ( this.HasSession )
				{
					this.m_proxySVC.logout( new logout() { sessionId = this.SessionId } );

					this.SessionId = string.Empty;
				}
			}
			catch { }
		}

		#endregion

		/// <summary>
		/// The resource is looked up as "Drarafen.Utils.QualaVex.Resources." plus the file name.
		/// Any failure, such as a missing resource giving a null stream, unreadable data or a wrong
		/// password, is swallowed and reported as an ApplicationException naming the resource.
		/// </summary>
		private static X509Certificate2 GetCertificateFromManifest( string resourceName, string certPassword )
		{
			X509Certificate2 cert = null;

			string manifestResourceName = string.Format( "Drarafen.Utils.QualaVex.Resources.{0}", resourceName );
			try
			{
				using ( var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( manifestResourceName ) )
				{
					var bytes = new byte[stream.Length];
					stream.Read( bytes, 0, bytes.Length );
					cert = new X509Certificate2( bytes, certPassword );
					return cert;
				}
			}
			catch { }

			if ( cert != null )
				return cert;

			throw new ApplicationException( String.Format( "There no certificate for subject {0} present", resourceName ) );
		}
	}
}
