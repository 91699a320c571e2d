/*
 * Runs the Zip program's entry point against temporary folders and reads the archive it writes
 * with SharpZipLib. Each test gets its own GUID-named folder, created by the field initializer and
 * deleted recursively in Dispose, which xUnit calls after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Tests
{
    public class ZipTests : IDisposable
    {
        private readonly string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        // Program is internal with a private Main, so it is started as the runtime starts it.
        private static void RunMain(params string[] args)
        {
            MethodInfo main = Assembly.Load("Zip").GetType("Zip.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                main.Invoke(null, new object[] { args });
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception keeps its type, which is what Assert.Throws
                // checks.
                throw e.InnerException;
            }
        }

        [Fact]
        public void ZipsTheTopLevelFilesOfAFolder()
        {
            string folder = Directory.CreateDirectory(Path.Combine(root, "in")).FullName;
            File.WriteAllText(Path.Combine(folder, "a.txt"), "first");
            File.WriteAllText(Path.Combine(folder, "b.txt"), "second");
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "sub")).FullName, "c.txt"), "third");
            string archive = Path.Combine(root, "out.zip");

            RunMain(archive, folder);

            using (ZipFile zip = new ZipFile(archive))
            {
                var entries = zip.Cast<ZipEntry>().ToDictionary(entry => entry.Name, entry => new StreamReader(zip.GetInputStream(entry)).ReadToEnd());
                // Exactly these two names means sub and its c.txt stayed out; sorting ignores
                // entry order in the archive.
                Assert.Equal(new[] { "a.txt", "b.txt" }, entries.Keys.OrderBy(name => name));
                Assert.Equal("first", entries["a.txt"]);
                Assert.Equal("second", entries["b.txt"]);
            }
        }

        [Fact]
        public void AMissingFolderThrows()
        {
            // Arguments go archive path first, then the folder to zip.
            Assert.Throws<DirectoryNotFoundException>(() => RunMain(Path.Combine(root, "out.zip"), Path.Combine(root, "missing")));
        }
    }
}
