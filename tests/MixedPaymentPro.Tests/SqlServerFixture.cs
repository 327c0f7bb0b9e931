using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DataTools;
using Xunit;

namespace MixedPaymentPro.Tests
{
    /// <summary>
    /// Runs the SQL Server stand-in (stubs/SqlServer, built beforehand with
    /// <c>dotnet build stubs/SqlServer -c Release</c>) on a free loopback port with a fresh data folder; the databases
    /// are created from MixedPaymentPro/src/Database/*.sql on first login. Points DataTools.DataConnection at it.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        public const string Collection = "SQL Server stand-in";

        readonly Process process;
        readonly StringBuilder log = new StringBuilder();

        public string ConnectionString { get; }
        public string WebConnectionString { get; }
        public string DataFolder { get; }

        public SqlServerFixture()
        {
            string root = RepositoryRoot();
            string dll = Path.Combine(root, "stubs", "SqlServer", "bin", "Release", "net10.0", "SqlServer.dll");
            if (!File.Exists(dll))
                throw new InvalidOperationException(dll + " is missing: build it with 'dotnet build stubs/SqlServer -c Release'");
            string scripts = Path.Combine(root, "MixedPaymentPro", "src", "Database");
            // A new folder per fixture means each fixture's server creates its databases from the
            // scripts again, so no data carries over from an earlier class.
            DataFolder = Path.Combine(Path.GetTempPath(), "mpp-sqlserver-" + Guid.NewGuid().ToString("N"));

            // Port 0 lets the server take any free port. The port it chose is read back from its
            // stdout below.
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port 0 --data \"{DataFolder}\" --scripts \"{scripts}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // The handler runs on a pool thread, so the log is written and read (Log) under the
            // same lock. Reading stderr asynchronously keeps a full pipe from stalling the server.
            process.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            process.BeginErrorReadLine();

            // Stdout is read on a task so the wait below can time out. The result is null when the
            // server exits, ending stdout, before it reports a port.
            var listening = Task.Run(() =>
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                    if (line.StartsWith("listening on ")) return line;
                return null;
            });
            if (!listening.Wait(TimeSpan.FromSeconds(60)) || listening.Result == null)
            {
                // A constructor that throws leaves no fixture for xunit to dispose, so the process
                // and folder are cleaned up here.
                Dispose();
                throw new InvalidOperationException("the SQL Server stand-in did not start: " + Log);
            }
            string port = listening.Result.Substring(listening.Result.LastIndexOf(':') + 1);

            ConnectionString = $"Data Source=127.0.0.1,{port};Initial Catalog=MixedPayment;User ID=sa;Password=x;Encrypt=False;Pooling=true";
            WebConnectionString = $"Data Source=127.0.0.1,{port};Initial Catalog=MixedPaymentWeb;User ID=sa;Password=x;Encrypt=False;Pooling=true";
            UseStandIn();
        }

        /// <summary>What the stand-in wrote on stderr (failed statements, as rewritten for SQLite).</summary>
        public string Log { get { lock (log) return log.ToString(); } }

        /// <summary>(Re)points the program's static connections at the stand-in, as DataConnection's constructor would.</summary>
        public void UseStandIn()
        {
            DataConnection.Conn = ConnectionString;
            DataConnection.ConnWeb = WebConnectionString;
            DataConnection.Connection = new SqlConnection(ConnectionString);
            DataConnection.ConnectionWithOutTrans = new SqlConnection(ConnectionString);
            DataConnection.ConnectionStartUp = new SqlConnection(ConnectionString);
            DataConnection.ConnectionWeb = new SqlConnection(WebConnectionString);
        }

        public void Dispose()
        {
            // Closes the pooled connections to this server before it is killed.
            SqlConnection.ClearAllPools();
            // The process may exit between the HasExited check and Kill, which then throws
            // InvalidOperationException. The wait is capped at 5 s.
            try { if (!process.HasExited) process.Kill(); process.WaitForExit(5000); } catch (InvalidOperationException) { }
            process.Dispose();
            // Best effort: files may still be held open, and a leftover temp folder does not fail
            // the run.
            try { Directory.Delete(DataFolder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        /// <summary>The folder holding .git or a .sln/.slnx, walking up from the test assembly (its original place:
        /// xunit may run a shadow copy) or else from the current directory.</summary>
        static string RepositoryRoot()
        {
            // The first start with a matching folder above it wins. CodeBase gives the assembly's
            // own place rather than a shadow copy.
            var starts = new[] { new Uri(typeof(SqlServerFixture).Assembly.CodeBase).LocalPath, AppDomain.CurrentDomain.BaseDirectory, Environment.CurrentDirectory };
            foreach (string start in starts)
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                    if (dir.Exists && (Directory.Exists(Path.Combine(dir.FullName, ".git")) || File.Exists(Path.Combine(dir.FullName, ".git"))
                                       || dir.GetFiles("*.sln").Any() || dir.GetFiles("*.slnx").Any()))
                        return dir.FullName;
            throw new InvalidOperationException("repository root (.git or *.sln) not found above " + string.Join(", ", starts));
        }
    }

    /// <summary>Test classes of this collection run alone (DataConnection's fields are static); each class that takes
    /// the fixture (IClassFixture) gets its own stand-in with a fresh copy of the database.</summary>
    [CollectionDefinition(SqlServerFixture.Collection, DisableParallelization = true)]
    public class SqlServerCollection { }
}
