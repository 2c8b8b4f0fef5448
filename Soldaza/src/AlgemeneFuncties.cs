/*
 * Collects general helpers that the program shares, in one partial class. They cover error
 * reporting (event log, mail and a licensing web service), a network time query over the daytime
 * protocol, XML-to-DataTable conversions, wrappers around external programs (a temperature reader
 * and nslookup), Belgian checksum validation, WinForms ComboBox helpers that move their work onto
 * the control's thread, culture-independent number parsing, and geo lookups against a configured
 * service. The methods keep almost no state between calls: SchrijfNaarLog reads ServiceName, and
 * the development-machine check reads its machine list. The parsers tie the rest together:
 * ParseDaytimeProtocol and the geo methods use DoubleParse, the nslookup and password methods use
 * intParse (which wraps Int64Parse), and several methods fetch text through GetWebpageContent. The
 * ComboBox helpers expect every item to be a ComboboxItem, as ComboBoxItemsFromDataTable creates
 * them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ServiceModel;
using System.Speech.Synthesis;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using echo = System.Console;
using System.Xml;
using System.Net.Mail;

namespace Soldaza {
  public partial class AlgemeneFuncties {
    Dictionary<string, object> UserObjects;
    /// <summary>Upper-case names of the development machines.</summary>
    public List<string> BartsDevelopmentMachines = new List<string>();
    /// <summary>Source under which SchrijfNaarLog writes to the event log.</summary>
    public string ServiceName = "Soldaza";
    /// <summary>Event IDs that SchrijfNaarLog passes for the parts of an application.</summary>
    public static class LogApplicationControl {
      public const int Form1 = 1;
    }
    /// <summary>
    /// List.Contains compares case-sensitively and the machine name is upper-cased first, so
    /// entries must be added in upper case or they never match.
    /// </summary>
    public bool IsThisBartsComputer() {
      return BartsDevelopmentMachines.Contains(Environment.MachineName.ToUpper());
    }
    /// <summary>
    /// The text goes to the event log only when LogToEventLog is set. It is then mailed and
    /// recorded through the license service only if it is not Information or SuccessAudit and
    /// contains none of the listed connection-loss phrases. Every exception is swallowed, so
    /// logging never throws to the caller, and a failed mail send also skips the service record.
    /// </summary>
    public void SchrijfNaarLog(string TextVoorLog, EventLogEntryType EntryType, int eventID = 0, Boolean LogToEventLog = false) {
      try {
        // EventLog.WriteEntry accepts only event IDs from 0 to 65535, so the ID is reduced modulo
        // 65536; for example, 70000 becomes 4464.
        if (LogToEventLog) EventLog.WriteEntry(ServiceName, TextVoorLog, EntryType, eventID % 65536);
        // The phrase checks are case-sensitive substring tests in English and Dutch, so the same
        // message with different casing is still mailed.
        if (
          !TextVoorLog.Contains("The connection is closed") &&
          !TextVoorLog.Contains("De verbinding is verbroken") &&
          !TextVoorLog.Contains("De verbinding is gesloten") &&
          !TextVoorLog.Contains("The server was not found or was not accessible") &&
          !TextVoorLog.Contains("De server is niet gevonden of is niet toegankelijk") &&
          !TextVoorLog.Contains("A transport-level error has occurred") &&
          !TextVoorLog.Contains("Er is een fout op transportniveau opgetreden") &&
          !TextVoorLog.Contains("SHUTDOWN is in progress") &&
          !TextVoorLog.Contains("Connection Timeout Expired") &&
          !TextVoorLog.Contains("fout opgetreden tijdens het aanmeldingsproces") &&
          EntryType != EventLogEntryType.Information &&
          EntryType != EventLogEntryType.SuccessAudit) {
          using (MailMessage m = new MailMessage("error@company.example", "developer@company.example")) {
            using (SmtpClient c = new SmtpClient("mail1.company.example", 2525)) {
              // Specify the message content.
              m.Subject = EntryType.ToString() + " Message from " + Path.GetFileName(Assembly.GetEntryAssembly().Location) + " Machine: " + Environment.MachineName;
              // The body is sent as HTML, so plain line breaks in the log text are not rendered as
              // breaks and angle brackets are read as markup.
              m.IsBodyHtml = true;
              m.Body = TextVoorLog;
              c.Send(m);
            }
          }

          // This runs only when the mail was sent without an exception. The client is created for
          // this single call and disposed afterwards.
          using (Licensing.LicenseServiceClient srvLicentie = new Licensing.LicenseServiceClient()) {
            srvLicentie.SoftwareErrorMessagesAdd(Environment.MachineName, Path.GetFileName(Assembly.GetEntryAssembly().Location), EntryType.ToString(), eventID, TextVoorLog);
          }

        }
      } catch (Exception) {
      }
    }
    /// <summary>
    /// The overloads default to a prompt text and a female voice hint.
    /// </summary>
    public void SpreekUit() { SpreekUit("What do you want me to say?", VoiceGender.Female); }
    public void SpreekUit(string TextToSpeak) { SpreekUit(TextToSpeak, VoiceGender.Female); }
    /// <summary>
    /// Speak is synchronous, so the caller's thread blocks until the whole text has been spoken.
    /// </summary>
    public void SpreekUit(string TextToSpeak, VoiceGender Gender) {
      // Initialize a new instance of the SpeechSynthesizer.
      using (SpeechSynthesizer synth = new SpeechSynthesizer()) {
        // Configure the audio output.
        synth.SetOutputToDefaultAudioDevice();
        // Speak a string synchronously.
        synth.SelectVoiceByHints(Gender);
        synth.Speak(TextToSpeak);
      }
    }
    /// <summary>
    /// Returns only the first 4 of SHA-1's 20 hash bytes, a short checksum in which different
    /// inputs can collide.
    /// </summary>
    public byte[] GetCheckSum(byte[] Input) {
      using (SHA1Managed hash = new SHA1Managed()) {
        return hash.ComputeHash(Input).Take(4).ToArray();
      }
    }
    /// <summary>
    /// Adds the seconds to the Unix epoch; for example, 86400 gives midnight one day after the
    /// epoch. The result has DateTimeKind Unspecified even though the value is UTC.
    /// </summary>
    public DateTime ConvertLinuxTime(long LinuxTime) {
      return new DateTime(1970,1,1).AddSeconds(LinuxTime);
    }
    /// <summary>
    /// Makes up to ten TCP tries to port 13, the daytime protocol port. Each try times the connect
    /// and receive, and half of that round trip is added as a one-way delay; for example, 80 ms
    /// adds 40 ms to the parsed time. Exceptions from ParseDaytimeProtocol are not caught.
    /// </summary>
    public DateTime HaalNISTTimeinUTC() {
      int Opnieuwgeprobeerd = 0;
      Stopwatch stopwatch = new Stopwatch();
      byte[] buffer = new byte[200];
      TimeSpan AntwoordTijd;
      AntwoordTijd = new TimeSpan();
      // This fallback is the local clock read at the start, and it is returned when all ten tries
      // fail.
      DateTime dt = DateTime.UtcNow;

      while (Opnieuwgeprobeerd < 10) {
        Opnieuwgeprobeerd++;
        using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp)) {
          IPEndPoint endpoint = new IPEndPoint(new IPAddress(new byte[] { 132, 163, 4, 101 }), 13);
          stopwatch.Reset();
          stopwatch.Start();
          // A refused connection, a failed connect or a receive timeout counts as one of the ten
          // tries.
          int read = 0;
          try {
            // Only the receive has a 5-second timeout; Connect waits as long as the system default
            // allows.
            socket.ReceiveTimeout = 5000;
            socket.Connect(endpoint);
            read = socket.Receive(buffer);
          } catch (SocketException) {
          }
          stopwatch.Stop();
          // Only a reply of exactly this length is parsed; any other length counts as a failed try
          // and the loop continues.
          if (read == 51) {
            AntwoordTijd = stopwatch.Elapsed;
            dt = ParseDaytimeProtocol(Encoding.ASCII.GetString(buffer,0,read).Trim()).AddMilliseconds(AntwoordTijd.TotalMilliseconds / 2.0);
            break;
          }          
        }
        // Failed tries are spaced 100 ms apart; a success breaks out of the loop before this
        // pause.
        Thread.Sleep(100);        
      }
      return dt;
    }
    /// <summary>
    /// An empty string gives an empty DataSet; null passes the check and makes the StringReader
    /// throw.
    /// </summary>
    public DataSet ConvertXMLStringToDataSet(String XMLCode) {
      DataSet dsTemp = new DataSet();
      if (XMLCode != "") {
        using (StringReader theReader = new StringReader(XMLCode)) {
          dsTemp.ReadXml(theReader);
        }
      }
      return dsTemp;
    }
    /// <summary>
    /// In each listed column, every cell is parsed with the current culture. A value whose date
    /// equals the sentinel date built below becomes "", and any other value is converted to local
    /// time and stored as text. Columns that are not listed are left untouched.
    /// </summary>
    public void ConvertXMLUTCDateToLocalDate(ref DataTable dtTable, List<String> Columns) {
      for (int iCounter = 0; iCounter < dtTable.Columns.Count; iCounter++) {
        if (Columns.Contains(dtTable.Columns[iCounter].ColumnName)) {
          for (int iCounter2 = 0; iCounter2 < dtTable.Rows.Count; iCounter2++) {
            // The reparsed value has Kind Unspecified, which ToLocalTime treats as UTC, so on a
            // UTC+1 machine 10:00 becomes 11:00. An empty or DBNull cell hands "" to
            // Convert.ToDateTime, which throws FormatException.
            dtTable.Rows[iCounter2][iCounter] = Convert.ToDateTime(dtTable.Rows[iCounter2][iCounter].ToString()).Date == new DateTime(1900, 1, 1) ? "" :
                DateTime.Parse(Convert.ToDateTime(dtTable.Rows[iCounter2][iCounter].ToString()).ToString()).ToLocalTime().ToString();
          }
        }
      }
    }
    public void ConvertXMLDateTimeAndTimeSpan(ref DataTable dtTable, List<String> Columns) {
      for (int iCounter = 0; iCounter < dtTable.Columns.Count; iCounter++) {
        if (Columns.Contains(dtTable.Columns[iCounter].ColumnName)) {
          for (int iCounter2 = 0; iCounter2 < dtTable.Rows.Count; iCounter2++) {
            // Only values starting with "PT" are read as XML durations, such as "PT1H30M" giving
            // 1:30:00; every other value, including one with a day part, goes to the date branch.
            if (dtTable.Rows[iCounter2][iCounter].ToString().StartsWith("PT")) {
              dtTable.Rows[iCounter2][iCounter] = XmlConvert.ToTimeSpan(dtTable.Rows[iCounter2][iCounter].ToString());
            }else{
              // Sentinel dates become ""; other dates are rewritten in the current culture's full
              // date-time format.
              dtTable.Rows[iCounter2][iCounter] = Convert.ToDateTime(dtTable.Rows[iCounter2][iCounter].ToString()).Date == new DateTime(1900,1,1) ? "" :
              Convert.ToDateTime(dtTable.Rows[iCounter2][iCounter].ToString()).ToString();
            }            
          }
        }
      }
    }
    /// <summary>
    /// Follows the same cell pattern as the methods above but keeps only the date, in the current
    /// culture's short date format.
    /// </summary>
    public void ConvertXMLDateTimeToDate(ref DataTable dtTable, List<String> Columns) {
      for (int iCounter = 0; iCounter < dtTable.Columns.Count; iCounter++) {
        if (Columns.Contains(dtTable.Columns[iCounter].ColumnName)) {
          for (int iCounter2 = 0; iCounter2 < dtTable.Rows.Count; iCounter2++) {
            dtTable.Rows[iCounter2][iCounter] = Convert.ToDateTime(dtTable.Rows[iCounter2][iCounter].ToString()).Date == new DateTime(1900, 1, 1) ? "" :
              Convert.ToDateTime(dtTable.Rows[iCounter2][iCounter].ToString()).ToShortDateString();
          }
        }
      }
    }
    /// <summary>
    /// Returns only the first table of the XML; an empty string gives a table with no columns. The
    /// returned table still belongs to the internal DataSet, so it must be copied before it can be
    /// added to another DataSet.
    /// </summary>
    public DataTable ConvertXMLStringToDataTable(String XMLCode) {
      DataTable dtTemp = new DataTable();
      if (XMLCode != "") {
        DataSet dsTemp = new DataSet();
        using (StringReader theReader = new StringReader(XMLCode)) {
          dsTemp.ReadXml(theReader);
          if (dsTemp.Tables.Count > 0)
            dtTemp = dsTemp.Tables[0];
        }
      }
      return dtTemp;
    }
    /// <summary>
    /// Each character from the platform's invalid file-name list is replaced; for example, "a/b:c"
    /// with '_' gives "a_b_c" on Windows.
    /// </summary>
    public String MakeStringFilenameSafe(String Source, char ReplaceChar) {
      foreach (char BadChar in Path.GetInvalidFileNameChars()) {
        Source = Source.Replace(BadChar, ReplaceChar);
      }
      return Source;
    }
    /// <summary>
    /// Directory separators are not in the invalid path character list, so folder structure
    /// survives and only characters that can never appear in a path are replaced.
    /// </summary>
    public String MakeStringPathnameSafe(String Source, char ReplaceChar) {
      foreach (char BadChar in Path.GetInvalidPathChars()) {
        Source = Source.Replace(BadChar, ReplaceChar);
      }
      return Source;
    }
    /// <summary>
    /// Splits the reply on spaces. Field 0 is the day count, field 2 is the time and field 6 is the
    /// advance in milliseconds; the date field is never read.
    /// </summary>
    public DateTime ParseDaytimeProtocol(String daytimeString) {
      // Daytime prootcol string is in the format:
      // JJJJJ YR-MO-DA HH:MM:SS TT L H msADV UTC(NIST) OTM
      // See: http://tf.nist.gov/tf-cgi/servers.cgi#*

      string[] terms = daytimeString.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
      // A reply with fewer than nine fields throws IndexOutOfRangeException here before the label
      // check can run.
      if ((terms[7] != "UTC(NIST)") || (terms[8] != "*"))
        throw new ApplicationException(string.Format(
                "Invalid RFC-867 daytime protocol string: '{0}'",
                daytimeString));

      // The day count is added to the Modified Julian Date epoch built on the next line, which
      // alone determines the date.
      int days = int.Parse(terms[0]);
      DateTime dt = new DateTime(1858, 11, 17);
      dt = dt.AddDays(days);

      string[] timeTerms = terms[2].Split(new char[] { ':' });
      int hours = int.Parse(timeTerms[0]);
      int minutes = int.Parse(timeTerms[1]);
      int seconds = int.Parse(timeTerms[2]);

      // The advance is subtracted below, so "45.0" moves the result 45 ms earlier.
      double adv = DoubleParse(terms[6]);

      dt = dt.AddHours(hours);
      dt = dt.AddMinutes(minutes);
      dt = dt.AddSeconds(seconds);

      dt = dt.AddMilliseconds(-adv);

      return dt;
    }
    /// <summary>
    /// Runs the given executable up to twice. The first run gets the port arguments and must print
    /// a "ROM #0 : &lt;serial&gt;" line; only then does a second run look for the first "Sensor n
    /// C: value" line. The value is returned as printed, or "ERROR: Debug" followed by the
    /// collected output when no temperature was found, so callers must check for that prefix before
    /// using the text.
    /// </summary>
    public string ReadTemperatureSensor(Int32 ComPort, String LocatieDigiTemp) {
      var procStartInfo = new ProcessStartInfo() {
        UseShellExecute = false,
        CreateNoWindow = true,
        RedirectStandardInput = true,
        RedirectStandardOutput = true,
        RedirectStandardError = true,

        FileName = LocatieDigiTemp,
        Arguments = "-i -q -s" + ComPort.ToString()        
      };
      Boolean GeslaagdInLezenTemp = false;
      String Temperatuur = "";
      String Foutmelding = "";
      // A missing executable starts no process, and its message becomes the error text.
      if (!File.Exists(LocatieDigiTemp)) Foutmelding = "Executable not found: " + LocatieDigiTemp;
      else {
        using (var proc = Process.Start(procStartInfo)) {
          using (var output = proc.StandardOutput) {
            Regex SerienummerReguliereExpressie = new Regex(@"ROM #0 : (?<SerialNumber>[^\s]+)");
            String ResultLine = "";
            while (output.Peek() > -1) {
              ResultLine = output.ReadLine();
              // Every standard output line up to and including the serial line is kept for the
              // error text.
              Foutmelding += ResultLine + "\r\n";
              Match match = SerienummerReguliereExpressie.Match(ResultLine);
              if (match.Success) {
                GeslaagdInLezenTemp = true;
                // Reading stops at the first serial line; any output after it is discarded when
                // the reader is disposed.
                break;
              }
            }
          }
          using (var error = proc.StandardError) {
            String ResultLine = "";
            while (error.Peek() > -1) {
              ResultLine = error.ReadLine();
              Foutmelding += ResultLine + "\r\n";
            }
          }
        }
      }
      if (GeslaagdInLezenTemp) {
        // The start info is reused, so the executable path and the redirections stay the same and
        // only the arguments change.
        procStartInfo.Arguments = "-t0 -q";
        using (var proc = Process.Start(procStartInfo)) {
          using (var output = proc.StandardOutput) {
            // The pattern accepts a single-digit sensor index, so only sensors 0 to 9 match. Only
            // the first match is used, and it is not converted to a number.
            Regex TemperatuurReguliereExpressie = new Regex(@"Sensor [0-9] C: (?<Temp>[^\s]+)");
            String ResultLine = "";
            while (output.Peek() > -1) {
              ResultLine = output.ReadLine();
              Match match = TemperatuurReguliereExpressie.Match(ResultLine);
              if (match.Success) {
                Temperatuur = match.Groups["Temp"].Value;
                break;
              }
            }
          }
          using (var error = proc.StandardError) {
            String ResultLine = "";
            while (error.Peek() > -1) {
              ResultLine = error.ReadLine();
              Foutmelding += ResultLine + "\r\n";
            }
          }
        }
      }
      // Both failure paths end here: a missing serial line and a missing temperature line.
      if (String.IsNullOrEmpty(Temperatuur)) {
        Temperatuur = "ERROR: Debug\r\n" + Foutmelding;
      }
      return Temperatuur;
    }
    // Functions for GreyListing
    public List<String> GetMXRecords(String Hostname) {
      // Before the host name reaches nslookup, every character other than word characters, '.',
      // '-' and ':' is stripped, along with leading dashes, so it cannot be read as an option; for
      // example, "-x example.org;" becomes "xexample.org". Null is treated as "".
      var procStartInfo = new ProcessStartInfo() {
        UseShellExecute = false,
        
        RedirectStandardInput = true,
        RedirectStandardOutput = true,

        FileName = "nslookup",
        Arguments = "-type=MX " + Regex.Replace(Hostname ?? "", @"[^\w.\-:]", "").TrimStart('-')
      };
      var proc = Process.Start(procStartInfo);
      System.IO.StreamReader output = proc.StandardOutput;
      Regex theRegEx = new Regex(@"preference = (?<preference>[^\s]+), mail exchanger = (?<server>[^\s]+)");
      List<String> returnValue = new List<String>();
      List<Tuple<int, String>> GevondenResultaten = new List<Tuple<int, String>>();
      String ResultLine = "";
      // Output is read until end of stream, so every reply line is examined.
      while ((ResultLine = output.ReadLine()) != null) {
        // Lines are lower-cased before matching, so server names come back in lower case.
        Match match = theRegEx.Match(ResultLine.ToLower());
        if (match.Success) {
          // A preference that does not parse becomes 0 through intParse.
          GevondenResultaten.Add(new Tuple<int, string>(intParse(match.Groups["preference"].Value), match.Groups["server"].Value));
        }
      }
      // Nu alles sorteren
      List<int> gevondenPreferenties = new List<int>();
      // Builds the distinct preferences in ascending order by insertion sort.
      for(int teller=0;teller < GevondenResultaten.Count;teller++) {
        if (!gevondenPreferenties.Contains(GevondenResultaten[teller].Item1)) {
          if (gevondenPreferenties.Count == 0) {
            gevondenPreferenties.Add(GevondenResultaten[teller].Item1);
          } else {
            int teller2 = 0;
            // Walks to the first stored preference that is not smaller than the new one. If it
            // runs off the end, the new value is appended; otherwise it is inserted before that
            // entry.
            while (gevondenPreferenties[teller2] < GevondenResultaten[teller].Item1) {
              teller2++;
              if (!(gevondenPreferenties.Count > teller2)) break;
            }
            if (teller2 >= gevondenPreferenties.Count)
              gevondenPreferenties.Add(GevondenResultaten[teller].Item1);
            else
              gevondenPreferenties.Insert(teller2, GevondenResultaten[teller].Item1);
          }
        }
      }
      // Only the first server in output order is taken for each preference; for example,
      // (10,a),(5,b),(10,c) gives [b, a] and drops c.
      for (int teller = 0; teller < gevondenPreferenties.Count; teller++) {
        foreach (Tuple<int, String> mdb in GevondenResultaten) {
          if (mdb.Item1 == gevondenPreferenties[teller]) {
            returnValue.Add(mdb.Item2);
            break;
          }
        }
      }
      return returnValue;
    }
    /// <summary>
    /// Uses the same host sanitizing as GetMXRecords but returns every match in output order,
    /// unsorted and with duplicate preferences kept.
    /// </summary>
    public List<Tuple<int,String>> GetMXRecordsWithPreference(String Hostname) {
      var procStartInfo = new ProcessStartInfo() {
        UseShellExecute = false,

        RedirectStandardInput = true,
        RedirectStandardOutput = true,

        FileName = "nslookup",
        Arguments = "-type=MX " + Regex.Replace(Hostname ?? "", @"[^\w.\-:]", "").TrimStart('-')
      };
      var proc = Process.Start(procStartInfo);
      System.IO.StreamReader output = proc.StandardOutput;
      Regex theRegEx = new Regex(@"preference = (?<preference>[^\s]+), mail exchanger = (?<server>[^\s]+)");
      List<Tuple<int, String>> returnValue = new List<Tuple<int, String>>();
      String ResultLine = "";
      while (output.Peek() > -1) {
        ResultLine = output.ReadLine();
        Match match = theRegEx.Match(ResultLine.ToLower());
        if (match.Success) {
          returnValue.Add(new Tuple<int, string>(intParse(match.Groups["preference"].Value), match.Groups["server"].Value));
        }
      }
      return returnValue;
    }
    /// <summary>
    /// Returns the first "name = " value as printed, or "" when no line matches; the IP text is
    /// sanitized like the host names above.
    /// </summary>
    public string GetPTRRecord(String IPAddress) {
      var procStartInfo = new ProcessStartInfo() {
        UseShellExecute = false,

        RedirectStandardInput = true,
        RedirectStandardOutput = true,

        FileName = "nslookup",
        Arguments = "-type=PTR " + Regex.Replace(IPAddress ?? "", @"[^\w.\-:]", "").TrimStart('-')
      };
      var proc = Process.Start(procStartInfo);
      System.IO.StreamReader output = proc.StandardOutput;
      Regex theRegEx = new Regex(@"name = (?<server>[^\s]+)");
      String returnValue = "";
      String ResultLine = "";
      while (output.Peek() > -1) {
        ResultLine = output.ReadLine();
        Match match = theRegEx.Match(ResultLine);
        if (match.Success) {
          returnValue = match.Groups["server"].Value;
          break;
        }
      }
      return returnValue;
    }
    /// <summary>
    /// Parses the JSON reply by text splitting, not with a JSON parser, into a one-row table.
    /// Columns whose value is true or false become Boolean; all others become strings with quotes
    /// removed and escapes resolved. For example, {"valid":true,"country_code":"BE"} gives a
    /// Boolean column valid set to true and a string column country_code set to BE.
    /// </summary>
    public DataTable VerifyVATNr(String VATNr) {
      using (WebClient client = new WebClient()) {
        // Only spaces and dots are removed from the number; any other character is appended to the
        // query unescaped.
        String response = client.DownloadString("http://apilayer.net/api/validate?access_key=YOUR_ACCESS_KEY&vat_number=" + VATNr.Replace(" ", "").Replace(".", ""));
        response = response.Replace("\\n","\n");
        // Braces are dropped and the text is split on the comma that starts a new quoted key, so
        // nested objects flatten into the same list.
        String[] AntwoordJSON = response.Replace("{", "").Replace("}", "").Replace(",\"", "|").Split("|".ToCharArray());
        DataTable theReturnTable = new DataTable();
        foreach (String data in AntwoordJSON) {
          String[] KoppelingPaar = data.Split(":".ToCharArray());
          // Pairs that do not split into exactly two parts, such as values containing ':', are
          // skipped. A key that occurs twice makes Columns.Add throw.
          if (KoppelingPaar.Length == 2) {
            if (KoppelingPaar[1] == "true" || KoppelingPaar[1] == "false")
              theReturnTable.Columns.Add(KoppelingPaar[0].Replace("\"", ""), typeof(Boolean));
            else
              theReturnTable.Columns.Add(KoppelingPaar[0].Replace("\"", ""), typeof(string));
          }
        }
        // The second pass fills one row, using the same split and skip rules so every value lands
        // in the column created for it.
        DataRow nieuweRij = theReturnTable.NewRow();
        foreach (String data in AntwoordJSON) {
          String[] KoppelingPaar = data.Split(":".ToCharArray());
          if (KoppelingPaar.Length == 2) {
            if (KoppelingPaar[1] == "true" || KoppelingPaar[1] == "false")
              nieuweRij[KoppelingPaar[0].Replace("\"", "")] = KoppelingPaar[1] == "true";
            else
              nieuweRij[KoppelingPaar[0].Replace("\"", "")] = Regex.Unescape(KoppelingPaar[1].Replace("\"",""));
          }
        }
        theReturnTable.Rows.Add(nieuweRij);
        return theReturnTable;
      }
    }
    /// <summary>
    /// Weights the channels by luma factors that sum to 1, so the result runs from 0 to 255; pure
    /// red gives 76.245.
    /// </summary>
    public Double GetBrightness(Color Kleur) {
      return Kleur.R * 0.299 + Kleur.G * 0.587 + Kleur.B * 0.114;
    }
    public Color GetForeColorForBackColor(Color Backcolor) {
      // Mid grey (128,128,128) scores exactly 128 and gets black text; pure red at 76.245 gets
      // white.
      return GetBrightness(Backcolor) >= 128 ? Color.Black : Color.White;
    }
    public Boolean IsDigitsOnly(String s) {
      // An empty string returns true. Char.IsDigit also accepts non-Latin decimal digits, which a
      // later Int64 parse with the invariant culture may reject.
      return s.All(Char.IsDigit);
    }
    public Boolean IsLettersOnly(String s) {
      // An empty string returns true here as well.
      return s.All(Char.IsLetter);
    }
    public List<String> GetAllPrinters() {
      List<String> returnValue = new List<String>();
      // Lists the Name of each WMI Win32_Printer instance, in the order WMI returns them.
      ManagementClass mgmtClass = new ManagementClass("Win32_Printer");
      var col = new Dictionary<string, ManagementObject>();
      foreach (ManagementObject o in mgmtClass.GetInstances()) {
        returnValue.Add(o["Name"].ToString());
      }
      return returnValue;
    }
    public String GetDefaultPrinter() {
      ManagementClass mgmtClass = new ManagementClass("Win32_Printer");
      var col = new Dictionary<string, ManagementObject>();
      foreach (ManagementObject o in mgmtClass.GetInstances()) {
        // Returns the first instance flagged as default, or "" when none is.
        if ((bool)o["Default"]) return o["Name"].ToString();
      }
      return "";
    }
    /// <summary>
    /// Returns the name of the previous default printer (or "" if there was none) even when no
    /// printer matches PrinterName and nothing changes.
    /// </summary>
    public string SetDefaultPrinter(String PrinterName) {
      ManagementClass mgmtClass = new ManagementClass("Win32_Printer");
      var col = new Dictionary<string, ManagementObject>();
      String returnValue = "";
      foreach (ManagementObject o in mgmtClass.GetInstances()) {
        if ((bool)o["Default"])
        {
          returnValue = o["Name"].ToString();
          break;
        }
      }
      foreach (ManagementObject o in mgmtClass.GetInstances()) {
        // Names are compared exactly and case-sensitively, and the WMI SetDefaultPrinter method is
        // invoked on each matching instance.
        if (o["Name"].ToString() == PrinterName) {
          o.InvokeMethod("SetDefaultPrinter", new object[0]);
        }
      }
      return returnValue;
    }
    /// <summary>
    /// Non-digits are stripped, and 11 digits must remain. The first two must equal the last two
    /// digits of the birth year, and the last two must equal 97 minus the first nine modulo 97. For
    /// example, 850730033 mod 97 is 69, so "85073003328" is valid for 1985.
    /// </summary>
    public Boolean CheckRRNValid(String RijksRegisterNummer, int Geboortejaar) {
      try {
        Regex RemoveDate = new Regex("[^\\d]");
        RijksRegisterNummer = RemoveDate.Replace(RijksRegisterNummer, "");
        if (RijksRegisterNummer.Length == 11) {
          // A year written with fewer than three digits makes Substring throw, which ends in the
          // message box and false.
          if (RijksRegisterNummer.Substring(0, 2) == Geboortejaar.ToString().Substring(2)) {
            // For births from 2000 onward, a '2' is prefixed to the nine digits before the modulo
            // is taken.
            if (Geboortejaar >= 2000) return (97 - (Int64.Parse(("2" + RijksRegisterNummer).Substring(0, 10)) % 97)) == int.Parse(RijksRegisterNummer.Substring(9, 2));
            else return (97 - (int.Parse(RijksRegisterNummer.Substring(0, 9)) % 97)) == int.Parse(RijksRegisterNummer.Substring(9, 2));
          }
          return false;
        }
        return false;
      } catch (Exception ex) {
        // Any exception is shown to the user in a message box with its stack trace before false is
        // returned.
        MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
        return false;
      }
    }
    /// <summary>
    /// Non-digits are stripped, and 12 digits must remain. The last two must equal the first ten
    /// modulo 97; for example, 1234567890 mod 97 is 2, so "123456789002" is valid.
    /// </summary>
    public Boolean CheckIDValid(String Kaartnummer) {
      try {
        Regex RemoveDate = new Regex("[^\\d]");
        Kaartnummer = RemoveDate.Replace(Kaartnummer, "");
        if (Kaartnummer.Length == 12) {
          Int64 Oplossing = Int64.Parse(Kaartnummer.Substring(0, 10)) % 97;
          // A remainder of 0 counts as 97, so the check digits "00" never pass.
          if (Oplossing == 0) Oplossing = 97;
          return Int64.Parse(Kaartnummer.Substring(10)) == Oplossing;
        }
        return false;
      } catch (Exception ex) {
        MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
        return false;
      }
    }
    public Boolean IsValidEmailId(String InputEmail) {
      Regex validateEmailIdRegex = new Regex("^([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}\\." +
                  "[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\.)+))([a-zA-Z0-9\\-]{2,63})(\\]?)$");
      return validateEmailIdRegex.IsMatch(InputEmail);
    }
    public Boolean CheckPasswordStrength(String Password) {
      // Requires at least 8 characters, an upper-case and a lower-case letter (detected by case
      // changes), a digit and at least one symbol; "Abcdef1!" passes and "Abcdefg1" fails for lack
      // of a symbol.
      return Password.Length >= 8 &&
        Password.ToLower() != Password &&
        Password.ToUpper() != Password &&
        Password.Any(Char.IsDigit) &&
        !Password.All(Char.IsLetterOrDigit);
    }
    /// <summary>
    /// Only the first 5 hex characters of the SHA-1 hash are sent; the remaining 35 are searched
    /// for in the returned list, whose lines hold a suffix, a colon and a count. Returns that
    /// count, or 0 when the suffix is absent.
    /// </summary>
    public int CheckForKnownPassword(String Password) {
      String TextToCheck = "";      
      using (SHA1Managed sha1 = new SHA1Managed()) {
        // BitConverter writes upper-case hex pairs separated by dashes; removing the dashes leaves
        // 40 characters.
        TextToCheck = BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(Password))).Replace("-", "");
      }
      String Result = GetWebpageContent("https://api.pwnedpasswords.com/range/" + TextToCheck.Substring(0, 5));
      if (Result.Contains(TextToCheck.Substring(5))) {
        // The match position plus 40 minus 4 skips the 35-character suffix and the colon, leaving
        // the count at the start.
        Result = Result.Substring(Result.IndexOf(TextToCheck.Substring(5)) + TextToCheck.Length - 4);
        // The count is read up to the next carriage return, or to the end of the text when the
        // match is on the last line with no trailing CR.
        int einde = Result.IndexOf("\r");
        return intParse(einde == -1 ? Result : Result.Substring(0, einde));
      }
      return 0;
    }
    /// <summary>
    /// Collects the IPv4 addresses of interfaces of the given type that are up, skipping link-local
    /// (169.254) and loopback (127) addresses.
    /// </summary>
    public String[] GetAllLocalIPv4(NetworkInterfaceType _type) {
      List<String> returnValue = new List<String>();
      foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces()) {
        if (item.NetworkInterfaceType == _type && item.OperationalStatus == OperationalStatus.Up) {
          foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses) {
            if (ip.Address.AddressFamily == AddressFamily.InterNetwork) {
              if (!ip.Address.ToString().StartsWith("169.254") && !ip.Address.ToString().StartsWith("127"))
                returnValue.Add(ip.Address.ToString());
            }
          }
        }
      }
      return returnValue.ToArray();
    }
    public object ComboBoxGetSelectedValue(ComboBox cbDoel) {
      // Called off the UI thread, the method re-calls itself on the control's thread through
      // Invoke and returns that result.
      if (cbDoel.InvokeRequired) 
        return cbDoel.Invoke(new GetComboBoxGetSelectedValue(ComboBoxGetSelectedValue), new object[] { cbDoel });
      // Returns null when nothing is selected; an item that is not a ComboboxItem makes the cast
      // throw InvalidCastException.
      return (cbDoel.SelectedIndex == -1 ? null : ((ComboboxItem)cbDoel.SelectedItem).Value);
    }
    public void ComboBoxSetSelectedValue(ComboBox cbDoel, object Value) {
      if (cbDoel.InvokeRequired) 
        cbDoel.Invoke(new GetComboBoxSetSelectedValue(ComboBoxSetSelectedValue),new object[] { cbDoel,Value });
      else {
        // The selection is cleared first, so a value that matches no item leaves nothing selected;
        // the first match wins.
        cbDoel.SelectedIndex = -1;
        for (int teller = 0; teller < cbDoel.Items.Count; teller++) {
          // Values are compared with object.Equals, so a boxed value equal to the item's value
          // matches even when it is not the same object.
          if (object.Equals(((ComboboxItem)cbDoel.Items[teller]).Value, Value)) {
            cbDoel.SelectedIndex = teller;
            break;
          }
        }
      }
    }
    public void ComboBoxSetSelectedText(ComboBox cbDoel, String Value) {
      if (cbDoel.InvokeRequired)
        cbDoel.Invoke(new GetComboBoxSetSelectedText(ComboBoxSetSelectedText), new object[] { cbDoel, Value });
      else {
        cbDoel.SelectedIndex = -1;
        for (int teller = 0; teller < cbDoel.Items.Count; teller++) {
          // Texts are compared exactly and case-sensitively.
          if (((ComboboxItem)cbDoel.Items[teller]).Text == Value) {
            cbDoel.SelectedIndex = teller;
            break;
          }
        }
      }
    }
    public void ComboBoxItemsFromDataTable(ComboBox cbDoel, DataTable dtInput, String DisplayMember, String ValueMember) {
      if (cbDoel.InvokeRequired)
        cbDoel.Invoke(new SetComboBoxItemsFromDataTable(ComboBoxItemsFromDataTable), new object[] { cbDoel, dtInput, DisplayMember, ValueMember });
      else {
        // Existing items are cleared even when the table is empty. Each row adds one item with its
        // display text and its raw value object, which can be DBNull.
        cbDoel.Items.Clear();
        if (dtInput.Rows.Count > 0) {
          foreach (DataRow ItemRow in dtInput.Rows) {
            ComboboxItem Item = new ComboboxItem();
            Item.Text = ItemRow[DisplayMember].ToString();
            Item.Value = ItemRow[ValueMember];
            cbDoel.Items.Add(Item);
          }
        }
      }
    }
    public void DataTableChangeUTCtoLocal(ref DataTable dtTemp) {
      DateTime dt = DateTime.Now;
      for (int teller1 = 0; teller1 < dtTemp.Rows.Count; teller1++) {
        for (int teller2 = 0; teller2 < dtTemp.Columns.Count; teller2++) {
          // String cells that parse as dates are replaced by their local time; cells of any other
          // type, including DBNull, are skipped by this branch.
          if (dtTemp.Rows[teller1][teller2].GetType() == typeof(String)) {
            if (DateTime.TryParse(dtTemp.Rows[teller1][teller2].ToString(), out dt)) {
              dtTemp.Rows[teller1][teller2] = dt.ToLocalTime();
            }
          }
          // DateTime cells are round-tripped through their text, which loses fractions of a second
          // and the Kind, so ToLocalTime then treats them as UTC.
          if (dtTemp.Rows[teller1][teller2].GetType() == typeof(DateTime)) {
            if (DateTime.TryParse(dtTemp.Rows[teller1][teller2].ToString(), out dt)) {
              dtTemp.Rows[teller1][teller2] = DateTime.FromBinary(dt.ToBinary()).ToLocalTime();
            }
          }
        }
      }
      // DataTable.WriteXml refuses a table without a name, so an unnamed table is given one.
      if (dtTemp.TableName == "") dtTemp.TableName = "Default";
    }
    /// <summary>
    /// The factor should lie between -1 and 1. A negative factor scales the channels toward 0, so
    /// -0.25 multiplies them by 0.75. A positive factor moves them toward 255, so 0.5 turns 100
    /// into 177. A factor outside that range gives channel values outside 0 to 255, which FromArgb
    /// rejects. Alpha is kept.
    /// </summary>
    public Color ChangeColorBrightness(Color color, float correctionFactor) {
      float red = (float)color.R;
      float green = (float)color.G;
      float blue = (float)color.B;
      if (correctionFactor < 0) {
        correctionFactor = 1 + correctionFactor;
        red *= correctionFactor;
        green *= correctionFactor;
        blue *= correctionFactor;
      } else {
        red = (255 - red) * correctionFactor + red;
        green = (255 - green) * correctionFactor + green;
        blue = (255 - blue) * correctionFactor + blue;
      }
      return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
    }
    public void EnhanceTextbox(ref TextBox tbBox) {
      Int32 SelectionStart = tbBox.SelectionStart;
      // Each replacement needs spaces on both sides, so a word at the very start or end of the
      // text is not changed.
      tbBox.Text = tbBox.Text.Replace(" neit ", " niet ");
      tbBox.Text = tbBox.Text.Replace(" gegevens ", " gegevens ");
      tbBox.Text = tbBox.Text.Replace(" , ", ", ");
      tbBox.Text = tbBox.Text.Replace(" de paswoord ", " het paswoord ");
      tbBox.Text = tbBox.Text.Replace(" ter plaatsen ", " ter plaatse ");
      tbBox.Text = tbBox.Text.Replace(" terplaatsen ", " terplaatse ");
      tbBox.Text = tbBox.Text.Replace(" updatet ", " geupdate ");
      tbBox.Text = tbBox.Text.Replace("     ", "\t");
      // The caret goes back to its old index, clamped to the new length; text shortened before it
      // shifts it relative to the words.
      tbBox.SelectionStart = SelectionStart < tbBox.Text.Length ? SelectionStart : tbBox.Text.Length;
    }
    public List<Int64> GetIntegerListFromString(String Source) {
      List<Int64> theList = new List<Int64>();
      Regex RemoveNonNumercial = new Regex("[^\\d]");
      // Every non-digit becomes a space, so minus signs are lost; for example, "a12b-3,4" gives
      // [12, 3, 4].
      Source = RemoveNonNumercial.Replace(Source, " ");
      while (Source.Contains("  ")) {
        Source = Source.Replace("  ", " ");
      }
      List<String> Splitted = Source.Split(" ".ToCharArray()).ToList();
      foreach (String Getal in Splitted) {
        // Empty parts from a leading or trailing space are skipped; a number too large for Int64
        // becomes 0.
        if (Getal != "") theList.Add(Int64Parse(Getal));
      }
      return theList;
    }
    public String SQLEscapeSpecialText(String Source) {
      // '[' is escaped first so the brackets added afterwards are not escaped again; for example,
      // "50%_a" becomes "50[%][_]a".
      return Source.Replace("[", "[[]").Replace("'", "[']").Replace("%", "[%]").Replace("_", "[_]");
    }
    public Boolean CheckBelgianVATNumber(String VATNumber) {
      Boolean returnValue = false;
      // The number must start with "BE" in any case. The last two digits must equal 97 minus the
      // rest modulo 97; for example, "BE0012345625" passes, since 123456 mod 97 is 72. More digits
      // than Int64 holds make Int64.Parse throw OverflowException.
      if (VATNumber.ToUpper().StartsWith("BE")) {
        Regex RemoveDateAndTime = new Regex("[^\\d]");
        if (RemoveDateAndTime.Replace(VATNumber, "") != "") {
          Int64 VATNumberInt = Int64.Parse(RemoveDateAndTime.Replace(VATNumber, ""));
          returnValue = (VATNumberInt % 100) == 97 - ((VATNumberInt / 100) % 97);
        }
      }
      return returnValue;
    }
    public String GetWebpageContent(String URL) {
      using (WebClient client = new WebClient()) {
        client.Encoding = Encoding.UTF8;
        // Network and HTTP errors propagate to the caller as exceptions.
        return client.DownloadString(URL);
      }
    }
    /// <summary>
    /// Millimetres to PDF points (1 inch = 25.4 mm = 72 points).
    /// </summary>
    public double mmPDF(double mm) {
      // For example, 210 mm gives about 595.3 points.
      return mm * 72 / 25.4;
    }
    /// <summary>
    /// Parses both invariant text ("1234.5") and the program's own current-culture output
    /// ("1.234,50", "1 234,50"), independently of the culture. With both '.' and ',' the right-most
    /// one is the decimal separator; a single kind that occurs more than once is grouping. Empty or
    /// invalid text gives 0.
    /// </summary>
    public double DoubleParse(String Getal) {
      if (Getal == null) return 0;
      String s = Getal.Replace("°", "").Replace(" ", "").Replace("\u00A0", "").Replace("\u202F", "").Trim();
      int punt = s.LastIndexOf('.'), komma = s.LastIndexOf(',');
      // With both separators, the later one is the decimal point: "1.234,50" becomes "1234.50" and
      // "1,234.5" becomes "1234.5".
      if (punt >= 0 && komma >= 0) {
        s = punt > komma ? s.Replace(",", "") : s.Replace(".", "").Replace(",", ".");
      } else if (komma >= 0) {
        // A single comma is a decimal point ("1,5" gives 1.5), but repeated commas are grouping
        // ("1,234,567" gives 1234567); repeated dots are treated the same way.
        s = s.IndexOf(',') != komma ? s.Replace(",", "") : s.Replace(",", ".");
      } else if (punt >= 0 && s.IndexOf('.') != punt) {
        s = s.Replace(".", "");
      }
      double returnValue;
      return Double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out returnValue) ? returnValue : 0;
    }
    /// <summary>
    /// Whole numbers: grouping characters ('.', ',', '-' between digits, spaces) are skipped, so a
    /// national number typed as "85.07.30-033.61" parses; a leading '-' keeps the sign. Empty or
    /// invalid text gives 0.
    /// </summary>
    public Int64 Int64Parse(String Getal) {
      if (Getal == null) return 0;
      String s = Getal.Trim();
      bool negatief = s.StartsWith("-");
      // "-1.000" keeps the sign and strips the dot, giving -1000. A magnitude that does not fit in
      // Int64 fails TryParse and gives 0.
      s = Regex.Replace(negatief ? s.Substring(1) : s, "[\\s\u00A0\u202F.,'-]", "");
      Int64 returnValue;
      if (!Int64.TryParse(s, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out returnValue)) return 0;
      return negatief ? -returnValue : returnValue;
    }
    public int intParse(String Getal) {
      Int64 returnValue = Int64Parse(Getal);
      // Values outside the int range give 0 rather than wrapping; for example, "3000000000"
      // returns 0.
      return returnValue > int.MaxValue || returnValue < int.MinValue ? 0 : (int)returnValue;
    }
    /// <summary>
    /// Unpacks GZip or zlib data, and otherwise raw Deflate data.
    /// </summary>
    public byte[] Decompress(byte[] Data) {
      using (MemoryStream input = new MemoryStream(Data))
      using (MemoryStream output = new MemoryStream()) {
        Stream unpack;
        // Data starting with the GZip magic bytes 1F 8B is read as GZip.
        if (Data.Length > 1 && Data[0] == 0x1F && Data[1] == 0x8B) unpack = new System.IO.Compression.GZipStream(input, System.IO.Compression.CompressionMode.Decompress);
        else {
          // zlib data has a two-byte header before the Deflate stream.
          if (Data.Length > 1 && (Data[0] & 0x0F) == 8 && ((Data[0] << 8) | Data[1]) % 31 == 0) input.Position = 2;
          // A zlib header has compression method 8 in its low nibble and forms a multiple of 31;
          // for example, 78 9C is 30876, which is 31 × 996, so it is skipped. Any trailing
          // checksum after the Deflate data is not read.
          unpack = new System.IO.Compression.DeflateStream(input, System.IO.Compression.CompressionMode.Decompress);
        }
        using (unpack) unpack.CopyTo(output);
        return output.ToArray();
      }
    }
    #region Geo services (base address in the appSettings value GeoServiceUrl)
    String GeoServiceUrl() {
      // The base URL is read from configuration on every call and trailing slashes are trimmed so
      // paths can be appended with "/". A missing setting gives "", and the resulting request
      // fails inside the callers' catch blocks.
      return (System.Configuration.ConfigurationManager.AppSettings["GeoServiceUrl"] ?? "").TrimEnd('/');
    }
    static String GeoGetal(double Getal) {
      // Always writes '.' as the decimal point with 1 to 7 decimals: 4 gives "4.0" and 3.123456789
      // gives "3.1234568".
      return Getal.ToString("0.0######", System.Globalization.CultureInfo.InvariantCulture);
    }
    /// <summary>
    /// Returns {latitude, longitude} of an address, {0, 0} when it is not found.
    /// </summary>
    public double[] GetGeoLocationForAddress(String Address) {
      try {
        String response = GetWebpageContent(GeoServiceUrl() + "/search?format=json&q=" + Uri.EscapeDataString(Address));
        // The first "lat" and "lon" in the reply are matched separately, quoted or not. Any error
        // also gives {0, 0}, which is a real position, so callers cannot tell "not found" from
        // that point.
        Match lat = Regex.Match(response, "\"lat\"\\s*:\\s*\"?(?<v>-?[0-9.]+)");
        Match lon = Regex.Match(response, "\"lon\"\\s*:\\s*\"?(?<v>-?[0-9.]+)");
        if (lat.Success && lon.Success) return new double[] { DoubleParse(lat.Groups["v"].Value), DoubleParse(lon.Groups["v"].Value) };
      } catch (Exception) {
      }
      return new double[] { 0, 0 };
    }
    /// <summary>
    /// Returns the address at a position, "" when none is found.
    /// </summary>
    public String GetAddressForGeoLocation(double Latitude, double Longitude, String Language = "") {
      try {
        // The language is added only when given, and it is URI-escaped.
        String response = GetWebpageContent(GeoServiceUrl() + "/reverse?format=json&lat=" + GeoGetal(Latitude) + "&lon=" + GeoGetal(Longitude) + (Language != "" ? "&accept-language=" + Uri.EscapeDataString(Language) : ""));
        Match name = Regex.Match(response, "\"display_name\"\\s*:\\s*\"(?<v>(\\\\.|[^\"\\\\])*)\"");
        if (name.Success) return Regex.Unescape(name.Groups["v"].Value);
      } catch (Exception) {
      }
      return "";
    }
    /// <summary>
    /// Returns {metres, seconds} of the driving route between two positions, an empty array when
    /// there is none.
    /// </summary>
    public int[] GetdrivingDistanceBetweenPoints(double Latitude1, double Longitude1, double Latitude2, double Longitude2) {
      try {
        // Each point is written longitude first, then latitude, as the route path expects.
        String response = GetWebpageContent(GeoServiceUrl() + "/route/v1/driving/" + GeoGetal(Longitude1) + "," + GeoGetal(Latitude1) + ";" + GeoGetal(Longitude2) + "," + GeoGetal(Latitude2) + "?overview=false");
        Match distance = Regex.Match(response, "\"distance\"\\s*:\\s*(?<v>[0-9.]+)");
        Match duration = Regex.Match(response, "\"duration\"\\s*:\\s*(?<v>[0-9.]+)");
        // The first "distance" and "duration" in the reply are rounded to whole numbers, so 1234.6
        // metres gives 1235. Any failure gives an empty array, so callers must check Length.
        if (distance.Success && duration.Success) return new int[] { (int)Math.Round(DoubleParse(distance.Groups["v"].Value)), (int)Math.Round(DoubleParse(duration.Groups["v"].Value)) };
      } catch (Exception) {
      }
      return new int[] { };
    }
    #endregion
  }
  /// <summary>
  /// ComboBox shows ToString(), so Text is what the user sees, while Value carries any object for
  /// the ComboBox helpers to compare with object.Equals.
  /// </summary>
  public class ComboboxItem {
    public String Text { get; set; }
    public object Value { get; set; }
    public override String ToString() {
      return Text;
    }
  }
}
