/*
 * Runs the generated SOAP proxy against an in-process THServiceStub in the dialog's order of
 * calls: password login, mTAN login, terms of use, CSV submission and logout. It then checks that
 * a closed session and a wrong password both come back as SOAP faults.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web.Services.Protocols;
using Drarafen.Stubs.THServiceZH;
using Drarafen.Utils.QualaVex.THServiceZH;
using Xunit;

public class THServiceStubTests
{
    [Fact]
    public void ProxyRunsTheDialogsCallsThroughTheStandIn()
    {
        // Binding to port 0 lets the system pick a free port, which is then released so
        // HttpListener can take it.
        TcpListener port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        string prefix = string.Format("http://localhost:{0}/", ((IPEndPoint)port.LocalEndpoint).Port);
        port.Stop();

        StringWriter output = new StringWriter();
        THServiceStub stub = new THServiceStub(prefix, new[] { "muster:geheim" }, output);
        stub.Start();
        try
        {
            QualaVexTHWebService_1_0 proxy = new QualaVexTHWebService_1_0 { Url = prefix };

            string weakSession = proxy.loginTHUser(new loginTHUser { authType = authenticationType.MTAN, authTypeSpecified = true, username = "muster", password = "geheim" }).sessionId;
            Assert.StartsWith("NotStrong-", weakSession);
            // The stub writes the mTAN as the last word of its output line.
            string code = output.ToString().Trim().Split(' ').Last();
            string session = proxy.loginTHUserStrong(new loginTHUserStrong { key = code, sessionId = weakSession }).sessionId;
            Assert.StartsWith("Strong-", session);

            Assert.Contains("Nutzungsbedingungen", proxy.getTermsOfUseToConfirm(new getTermsOfUseToConfirm { sessionId = session }).termsOfUse);

            // The first SVN's first twelve digits, weighted 1,3,1,3 and so on, sum to 123, so its
            // check digit must be 7 and it passes. The second SVN ends in 0 and is rejected.
            byte[] csv = Encoding.UTF8.GetBytes("AHVN13;VORNAME;NACHNAME;GEBURTSDATUM;GESCHLECHT;PID_GEMEINDE;BFSNR;GEMEINDE;KANTON\r\n" +
                "7561234567897;Hans;Muster;01.02.1970;M;12;261;Zürich;ZH\r\n7561234567890;Anna;Beispiel;03.04.1980;W;13;261;Zürich;ZH");
            deadlineExtensionData[] rows = proxy.submitDeadlineExtensionsAsCSV(new submitDeadlineExtensionsAsCSV { deadlineExtensions = csv, sessionId = session })
                .DeadLineExtensionSubmitResult.deadlineExtensionData;
            Assert.Equal(2, rows.Length);
            // The stub reads VORNAME as firstName and NACHNAME as lastName, so Muster comes back
            // as the last name.
            Assert.Equal(new[] { "7561234567897", "Muster", "Hans", "Zürich", "261" },
                new[] { rows[0].svn, rows[0].lastName, rows[0].firstName, rows[0].municipalityName, rows[0].municipalityId });
            Assert.Equal(deadLineExtensionState.VALID, rows[0].state);
            Assert.Equal(new DateTime(DateTime.Today.Year, 11, 30), rows[0].extensionDate);
            Assert.Equal(deadLineExtensionState.INVALID_SVN, rows[1].state);

            proxy.logout(new logout { sessionId = session });
            // The stub answers an unknown session with HTTP 500 and a fault, which the proxy
            // raises as a SoapException.
            Assert.Throws<SoapException>(() => proxy.getTermsOfUseToConfirm(new getTermsOfUseToConfirm { sessionId = session }));

            SoapException wrongPassword = Assert.Throws<SoapException>(() =>
                proxy.loginTHUser(new loginTHUser { authType = authenticationType.MTAN, authTypeSpecified = true, username = "muster", password = "falsch" }));
            Assert.Contains("Passwort falsch", wrongPassword.Message);
        }
        finally
        {
            stub.Stop();
        }
    }
}
