/*
 * Builds real audio files with external command-line tools in a temp folder that is unique to each
 * test, then drives frmMain by setting its private fields and invoking its private methods through
 * reflection. The tests check that tags reach the track and the encoded .m4a, where each result is
 * written, that no .wav files remain, that a bad file is reported in a box captioned "Error", and
 * what the folder scans list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using iTunesEncodeNet.Core;
using iTunesEncodeNet.Objects;
using Xunit;

namespace iTunesEncodeNet.Tests
{
    /// <summary>
    /// What frmMain's buttons do, through its own methods as they call them, on files made in a temp folder
    /// </summary>
    public class frmMainTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets a new GUID-named folder, so tests do not share files, and
        /// Dispose removes the folder with everything in it.
        /// </summary>
        private string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public frmMainTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void EncodeTurnsFlacAndApeIntoM4aWithTags()
        {
            string wav = Path.Combine(_folder, "source.wav");
            string flac = Path.Combine(_folder, "song.flac");
            string ape = Path.Combine(_folder, "two.ape");
            string loud = Path.Combine(_folder, "LOUD.FLAC");
            string outDir = Directory.CreateDirectory(Path.Combine(_folder, "out")).FullName;
            Run("ffmpeg", "-v error -f lavfi -i sine=frequency=440:duration=1 \"" + wav + "\"");
            // The lower-case "title" key checks case-insensitive tag names. TRACKNUMBER=7 is
            // expected to become 7, while DATE=2001-05 does not parse as a number, so Year is
            // expected to stay null.
            Run("flac", "-s --tag=ARTIST=Someone --tag=title=Tune --tag=TRACKNUMBER=7 --tag=DATE=2001-05 -o \"" + flac + "\" \"" + wav + "\"");
            Run("jmac", "c2 \"" + wav + "\" \"" + ape + "\"");
            File.Delete(wav);
            // This copy has an upper-case extension, and the test expects it to encode to LOUD.m4a
            // beside the source.
            File.Copy(flac, loud);
            // A file from an earlier run sits at the expected output path. The test still expects
            // ResultFile to be exactly that path, so it must not move to another name.
            File.WriteAllText(Path.Combine(outDir, "song.m4a"), "from an earlier encode");

            frmMain form = new frmMain();
            // The lists are filled directly instead of through the form's buttons. Tracks with an
            // empty second argument are expected to produce output beside their source in _folder.
            List<FileInfo> files = Field<List<FileInfo>>(form, "files");
            List<Track> inputTracks = Field<List<Track>>(form, "inputTracks");
            files.Add(new FileInfo(flac));
            files.Add(new FileInfo(ape));
            files.Add(new FileInfo(loud));
            inputTracks.Add(new Track(flac, outDir));
            inputTracks.Add(new Track(ape, ""));
            inputTracks.Add(new Track(loud, ""));
            Call(form, "Encode");

            Track song = inputTracks[0];
            Assert.Equal("Someone", song.Artist);
            Assert.Equal("Tune", song.TrackName);
            Assert.Equal(7, song.TrackNumber);
            Assert.Null(song.Year);
            Assert.Equal(Path.Combine(outDir, "song.m4a"), song.ResultFile.FullName);
            Assert.Contains("artist=Someone", Run("ffprobe", "-v error -show_entries format_tags=artist -of default=nw=1:nk=0 \"" + song.ResultFile.FullName + "\""));
            Assert.True(File.Exists(Path.Combine(_folder, "two.m4a")));
            Assert.True(File.Exists(Path.Combine(_folder, "LOUD.m4a")));
            // The search includes subfolders, so an intermediate .wav left in any of them fails
            // this test.
            Assert.Empty(Directory.GetFiles(_folder, "*.wav", SearchOption.AllDirectories));
        }

        [Fact]
        public void FileThatIsNoFlacHasNoTagsDoesNotDecodeAndIsReported()
        {
            string bad = Path.Combine(_folder, "bad.flac");
            // This file has a .flac extension but contains text, so the tag tool and the decoder
            // both fail on it.
            File.WriteAllText(bad, "not audio");

            Track track = new Track(bad, "");
            Assert.Null(track.Artist);
            Assert.Null(track.TrackName);
            Assert.False(new Decoder(track).DecodeTrack());
            Assert.Null(track.IntermediateFile);

            frmMain form = new frmMain();
            Field<List<FileInfo>>(form, "files").Add(new FileInfo(bad));
            Assert.Equal("Error", Shown(form, "btnEncode_Click"));
        }

        [Fact]
        public void AddFolderListsFlacAndApeWithTheirM4aNames()
        {
            Directory.CreateDirectory(Path.Combine(_folder, "sub"));
            foreach (string name in new string[] { "a.flac", "b.ape", "c.txt", Path.Combine("sub", "d.flac") })
            {
                File.WriteAllText(Path.Combine(_folder, name), "");
            }

            // The one-folder scan skips sub/d.flac, and both scans skip c.txt.
            Assert.Equal(new string[] { "a.flac", "b.ape" }, Listed("ScanOneDirectory"));
            Assert.Equal(new string[] { "a.flac", "b.ape", "d.flac" }, Listed("ScanSubDirectories"));
        }

        /// <summary>
        /// Scans the folder with the given method of a new form and returns the listed file names, sorted
        /// </summary>
        private string[] Listed(string scanMethod)
        {
            frmMain form = new frmMain();
            Call(form, scanMethod, _folder);
            Call(form, "UpdateListView");

            List<string> names = new List<string>();
            foreach (ListViewItem item in Field<ListView>(form, "lvFoundedFiles").Items)
            {
                string source = item.SubItems[0].Text;
                // The second column must be the source path with its extension changed to .m4a.
                Assert.Equal(Path.ChangeExtension(source, ".m4a"), item.SubItems[1].Text);
                names.Add(Path.GetFileName(source));
            }
            // The ordinal sort makes the comparison independent of scan order and culture.
            names.Sort(StringComparer.Ordinal);
            return names.ToArray();
        }

        /// <summary>
        /// Calls the click handler and returns the caption of the message box that it shows, closing the box
        /// </summary>
        private static string Shown(object form, string handler)
        {
            string caption = null;
            Timer timer = new Timer();
            timer.Interval = 100;
            // The WinForms timer ticks on the UI thread while the modal box runs its own message
            // loop, so the handler can find the box and close it, and the invoke then returns.
            timer.Tick += delegate
            {
                timer.Stop();
                // The box is taken to be the most recently opened form.
                Form box = Application.OpenForms[Application.OpenForms.Count - 1];
                caption = box.Text;
                box.Close();
            };
            timer.Start();
            // The form itself is passed as the handler's sender.
            Call(form, handler, form, EventArgs.Empty);
            timer.Dispose();
            return caption;
        }

        private static T Field<T>(object target, string name)
        {
            // A wrong or renamed field makes GetField return null, so this line throws.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Runs a Debian tool and returns what it printed; it must succeed
        /// </summary>
        private static string Run(string tool, string arguments)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(tool, arguments);
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            Process p = Process.Start(startInfo);
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // The command line is given as the assertion message, which shows which tool failed.
            Assert.True(p.ExitCode == 0, tool + " " + arguments);
            return output;
        }
    }
}
