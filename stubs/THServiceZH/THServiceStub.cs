// Stand-in for the canton of Zurich's THWS SOAP web service (QualaVexTHWebService_1_0), which can't be
// reached from here. It answers the five operations that the dialog calls, in the SOAP 1.1
// document/literal form of src/Drarafen/Utils/QualaVex/THServiceZH/Reference.cs. Sign-in is a plain
// stand-in: the user:password pairs given at the start are accepted, and the mTAN is written to the
// output instead of being sent by SMS.
//
//   mono stubs/THServiceZH/bin/Debug/net48/THServiceZH.exe <url-prefix> <user:password>...
namespace Drarafen.Stubs.THServiceZH
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Net;
	using System.Text;
	using System.Threading;
	using System.Xml.Linq;

	public class THServiceStub
	{
		private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private static readonly XNamespace Thws = "http://services.zh.ch/xmlns/thws/1/0";

		private const string TermsOfUse =
			"<h3>Nutzungsbedingungen</h3><p>Dieser Ersatzdienst nimmt Fristgesuche nur zum Testen entgegen; " +
			"keine Frist wird beim Kanton erstreckt.</p>";

		private readonly HttpListener m_listener = new HttpListener();
		private readonly Dictionary<string, string> m_passwords = new Dictionary<string, string>();
		// weak session -> the mTAN that was sent for it
		private readonly Dictionary<string, string> m_weakSessions = new Dictionary<string, string>();
		private readonly HashSet<string> m_strongSessions = new HashSet<string>();
		private readonly HashSet<string> m_extendedSvns = new HashSet<string>();
		private readonly Random m_random = new Random();
		private readonly TextWriter m_output;

		public THServiceStub( string urlPrefix, IEnumerable<string> userPasswords, TextWriter output )
		{
			this.m_listener.Prefixes.Add( urlPrefix );
			foreach ( string userPassword in userPasswords )
			{
				int colon = userPassword.IndexOf( ':' );
				this.m_passwords[userPassword.Substring( 0, colon )] = userPassword.Substring( colon + 1 );
			}
			this.m_output = output;
		}

		public static void Main( string[] args )
		{
			new THServiceStub( args[0], args.Skip( 1 ), Console.Out ).Start();
			Console.WriteLine( "THWS-Ersatzdienst auf {0}", args[0] );
			Thread.Sleep( Timeout.Infinite );
		}

		public void Start()
		{
			this.m_listener.Start();
			new Thread( this.Serve ) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			this.m_listener.Close();
		}

		private void Serve()
		{
			while ( true )
			{
				HttpListenerContext context;
				try
				{
					context = this.m_listener.GetContext();
				}
				catch ( Exception )
				{
					// The listener was stopped.
					return;
				}

				XElement answer;
				try
				{
					XElement request = XDocument.Load( context.Request.InputStream ).Root.Element( Soap + "Body" ).Elements().First();
					answer = this.Answer( request );
				}
				catch ( Exception fault )
				{
					context.Response.StatusCode = 500;
					// SOAP 1.1: a fault about the body carries a detail element.
					answer = new XElement( Soap + "Fault", new XElement( "faultcode", "soap:Server" ), new XElement( "faultstring", fault.Message ),
						new XElement( "detail" ) );
				}

				XElement envelope = new XElement( Soap + "Envelope", new XAttribute( XNamespace.Xmlns + "soap", Soap ),
					new XAttribute( XNamespace.Xmlns + "thws", Thws ), new XElement( Soap + "Body", answer ) );
				byte[] body = Encoding.UTF8.GetBytes( envelope.ToString( SaveOptions.DisableFormatting ) );
				context.Response.ContentType = "text/xml; charset=utf-8";
				context.Response.OutputStream.Write( body, 0, body.Length );
				context.Response.Close();
			}
		}

		private XElement Answer( XElement request )
		{
			string sessionId = (string)request.Element( "sessionId" );
			switch ( request.Name.LocalName )
			{
				case "loginTHUser":
					string user = (string)request.Element( "username" ) ?? string.Empty;
					string password;
					if ( !this.m_passwords.TryGetValue( user, out password ) || password != (string)request.Element( "password" ) )
					{
						throw new InvalidOperationException( "Benutzername oder Passwort falsch" );
					}
					if ( (string)request.Element( "authType" ) != "MTAN" )
					{
						throw new InvalidOperationException( "Nur die Anmeldung mit mTAN ist möglich" );
					}
					string weakSession = "NotStrong-" + Guid.NewGuid().ToString( "N" );
					string code = this.m_random.Next( 1000000 ).ToString( "D6" );
					this.m_weakSessions[weakSession] = code;
					this.m_output.WriteLine( "mTAN für {0}: {1}", user, code );
					return Response( "loginTHUserResponse", new XElement( "sessionId", weakSession ) );

				case "loginTHUserStrong":
					string sentCode;
					if ( sessionId == null || !this.m_weakSessions.TryGetValue( sessionId, out sentCode ) )
					{
						throw new InvalidOperationException( "Sitzung ungültig" );
					}
					if ( sentCode != (string)request.Element( "key" ) )
					{
						throw new InvalidOperationException( "mTAN Code falsch" );
					}
					this.m_weakSessions.Remove( sessionId );
					string strongSession = "Strong-" + Guid.NewGuid().ToString( "N" );
					this.m_strongSessions.Add( strongSession );
					return Response( "loginTHUserStrongResponse", new XElement( "sessionId", strongSession ) );

				case "getTermsOfUseToConfirm":
					this.CheckSession( sessionId );
					return Response( "getTermsOfUseToConfirmResponse", new XElement( "termsOfUse", TermsOfUse ) );

				case "submitDeadlineExtensionsAsCSV":
					this.CheckSession( sessionId );
					string csv = Encoding.UTF8.GetString( Convert.FromBase64String( (string)request.Element( "deadlineExtensions" ) ) );
					// The first line is the header that the dialog puts first.
					IEnumerable<XElement> rows = csv.Split( new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries ).Skip( 1 ).Select( this.Extend );
					return Response( "submitDeadlineExtensionsAsCSVResponse", new XElement( "DeadLineExtensionSubmitResult", rows.ToList() ) );

				case "logout":
					this.CheckSession( sessionId );
					this.m_strongSessions.Remove( sessionId );
					return Response( "logoutResponse" );
			}
			throw new InvalidOperationException( string.Format( "Unbekannte Operation {0}", request.Name.LocalName ) );
		}

		private void CheckSession( string sessionId )
		{
			if ( sessionId == null || !this.m_strongSessions.Contains( sessionId ) )
			{
				throw new InvalidOperationException( "Sitzung ungültig" );
			}
		}

		private static XElement Response( string name, params object[] content )
		{
			return new XElement( Thws + name, content );
		}

		/// <summary>
		/// One row AHVN13;VORNAME;NACHNAME;GEBURTSDATUM;GESCHLECHT;PID_GEMEINDE;BFSNR;GEMEINDE;KANTON.
		/// </summary>
		private XElement Extend( string row )
		{
			string[] given = row.Split( ';' );
			string[] field = new string[9];
			for ( int i = 0; i < field.Length; i++ )
			{
				field[i] = ( i < given.Length ) ? given[i].Trim() : string.Empty;
			}

			string state = this.StateOf( field );
			XElement data = new XElement( "deadlineExtensionData",
				new XElement( "svn", field[0] ), new XElement( "lastName", field[2] ), new XElement( "firstName", field[1] ),
				new XElement( "municipalityName", field[7] ), new XElement( "municipalityId", field[6] ), new XElement( "state", state ) );
			if ( state == "VALID" )
			{
				data.Add( new XElement( "extensionDate", new DateTime( DateTime.Today.Year, 11, 30 ).ToString( "yyyy-MM-dd" ) ) );
			}
			return data;
		}

		private string StateOf( string[] field )
		{
			if ( !IsSvn( field[0] ) ) return "INVALID_SVN";
			if ( field[1].Length == 0 || field[2].Length == 0 ) return "MISSING_REQUIRED_FIELD";
			if ( field.Any( value => value.Length > 50 ) ) return "FIELD_TOO_LONG";
			if ( !IsNumber( field[5] ) ) return "INVALID_PID";
			if ( !IsNumber( field[6] ) ) return "INVALID_MUNICIPALITY_ID";
			if ( field[8] != "ZH" ) return "SVN_NOT_IN_ZH";
			if ( !this.m_extendedSvns.Add( field[0] ) ) return "DUPLICATE_SVN_FOR_TAXPERIOD";
			return "VALID";
		}

		private static bool IsNumber( string value )
		{
			return value.Length > 0 && value.All( c => c >= '0' && c <= '9' );
		}

		/// <summary>
		/// 13 digits beginning 756, the last one the EAN-13 check digit of the others.
		/// </summary>
		private static bool IsSvn( string svn )
		{
			if ( svn.Length != 13 || !IsNumber( svn ) || !svn.StartsWith( "756" ) ) return false;

			int sum = 0;
			for ( int i = 0; i < 12; i++ )
			{
				sum += ( svn[i] - '0' ) * ( ( i % 2 == 0 ) ? 1 : 3 );
			}
			return ( 10 - sum % 10 ) % 10 == svn[12] - '0';
		}
	}
}
