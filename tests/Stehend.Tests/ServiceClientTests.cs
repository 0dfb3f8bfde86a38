// ServiceClient against the stand-in web service (stubs/Service), which runs as its own process on a free
// loopback port: the test builds it, starts it, talks SOAP to it through the app's generated client, and ends it.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Stehend.Tests
{
    public class ServiceClientTests
    {
        [Fact]
        public async Task PostsAListAndGetsTheConfigurationFromTheStandInService()
        {
            const string konfig = "<Konfiguration><Revier>Nord</Revier></Konfiguration>";
            var files = Directory.CreateTempSubdirectory("stehend-service-").FullName;
            // The test expects getMSTEHNGKonfigurationAsync to return exactly what this file
            // holds.
            File.WriteAllText(Path.Combine(files, "MSTEHNGKonfiguration.xml"), konfig);
            try
            {
                int port = FreePort();
                // The using declaration ends inside the try block, so the server process is killed
                // before the finally block deletes the folder it reads from.
                using var server = StandInServer.Start(port, files);
                var client = new ServiceClient(new BasicHttpBinding(), new EndpointAddress($"http://127.0.0.1:{port}/Service.svc"));
                Assert.True(client.CheckService());

                const string liste = "<Liste><Nr>17</Nr><Stamm Art=\"FI\" D=\"34\" /></Liste>";
                Assert.Equal(liste, client.postMSTEHNGListe("förster", "pw", liste));
                Assert.Equal(konfig, await client.getMSTEHNGKonfigurationAsync("förster", "pw"));

                // getFMP is empty until postFMP stores a value for that user; another user still
                // gets "".
                Assert.Equal("", client.getFMP("förster", "pw", "1.0"));
                client.postFMP("förster", "pw", "1.0", "<FMP/>");
                Assert.Equal("<FMP/>", client.getFMP("förster", "pw", "1.0"));
                Assert.Equal("", client.getFMP("jemand", "pw", "1.0"));
                client.Close();
            }
            finally
            {
                Directory.Delete(files, true);
            }
        }

        /// <summary>
        /// Port 0 lets the OS choose a free loopback port; the listener is stopped at once so the
        /// server process can bind to that port.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>The stand-in server's process: built from stubs/Service, run with `dotnet Service.dll port folder`.</summary>
        sealed class StandInServer : IDisposable
        {
            readonly Process process;
            /// <summary>
            /// Collects the server's stdout and stderr lines for the timeout message; the lock is
            /// needed because the data events arrive on other threads.
            /// </summary>
            readonly System.Text.StringBuilder output = new();
            StandInServer(Process p) => process = p;

            public static StandInServer Start(int port, string files)
            {
                // Climbs from the test's output folder through its parents until one holds
                // stubs/Service/Service.csproj.
                var dir = new DirectoryInfo(AppContext.BaseDirectory);
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "stubs", "Service", "Service.csproj")))
                    dir = dir.Parent;
                Assert.True(dir != null, "stubs/Service not found above " + AppContext.BaseDirectory);
                var project = Path.Combine(dir.FullName, "stubs", "Service");

                Run(Dotnet($"build \"{project}\" -c Release --nologo -v q --disable-build-servers"), TimeSpan.FromMinutes(5));
                var dll = Path.Combine(project, "bin", "Release", "net10.0", "Service.dll");
                var server = new StandInServer(Process.Start(Dotnet($"\"{dll}\" {port} \"{files}\""))!);
                // The handlers are attached before BeginOutputReadLine and BeginErrorReadLine,
                // since events are only raised once those calls start the reading.
                server.process.OutputDataReceived += (_, e) => { lock (server.output) server.output.AppendLine(e.Data); };
                server.process.ErrorDataReceived += (_, e) => { lock (server.output) server.output.AppendLine(e.Data); };
                server.process.BeginOutputReadLine();
                server.process.BeginErrorReadLine();

                // Polls with a TCP connect every 200 ms for up to 60 seconds; the first catch
                // filter retries only while time remains and the process is alive, otherwise the
                // second disposes the server and throws with its collected output.
                var until = DateTime.UtcNow.AddSeconds(60);
                while (true)
                {
                    try { using var c = new TcpClient(); c.Connect(IPAddress.Loopback, port); return server; }
                    catch (SocketException) when (DateTime.UtcNow < until && !server.process.HasExited) { Thread.Sleep(200); }
                    catch (SocketException) { server.Dispose(); throw new TimeoutException($"stand-in service did not answer on port {port}:\n{server.output}"); }
                }
            }

            static ProcessStartInfo Dotnet(string arguments)
            {
                // DOTNET_HOST_PATH is set by the dotnet CLI to the running dotnet executable;
                // without it "dotnet" is looked up on PATH.
                var psi = new ProcessStartInfo(System.Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet", arguments)
                {
                    RedirectStandardOutput = true, RedirectStandardError = true, RedirectStandardInput = true, UseShellExecute = false,
                };
                // The test host may inherit the outer build's MSBuild settings; the inner build must not see them.
                foreach (var key in new System.Collections.Generic.List<string>(psi.Environment.Keys))
                    if (key.StartsWith("MSBuild", StringComparison.OrdinalIgnoreCase) || key == "MSBUILD_EXE_PATH")
                        psi.Environment.Remove(key);
                return psi;
            }

            static void Run(ProcessStartInfo psi, TimeSpan limit)
            {
                using var p = Process.Start(psi)!;
                // Both streams are read asynchronously before waiting, so the child cannot block
                // on a full pipe buffer while the test waits for it to exit.
                var output = p.StandardOutput.ReadToEndAsync();
                var error = p.StandardError.ReadToEndAsync();
                // Kill(true) ends the whole process tree.
                if (!p.WaitForExit((int)limit.TotalMilliseconds)) { p.Kill(true); throw new TimeoutException("dotnet " + psi.Arguments); }
                // The second wait, without a limit, also waits for the redirected streams to reach
                // their end.
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, $"dotnet {psi.Arguments} failed:\n{output.Result}\n{error.Result}");
            }

            public void Dispose()
            {
                // HasExited or Kill can throw InvalidOperationException when there is no process
                // left to act on; that case is ignored, and the process waits up to ten seconds to
                // exit after the kill.
                try { if (!process.HasExited) { process.Kill(true); process.WaitForExit(10000); } } catch (InvalidOperationException) { }
                process.Dispose();
            }
        }
    }
}
