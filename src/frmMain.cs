/*
 * Turns a user-picked set of audio files into .m4a files. The add-file and add-folder buttons
 * append to the files list and redraw the list view. The Encode button turns that list into Track
 * objects, then Encode runs each one through Decoder and Encoder on the UI thread and moves each
 * result to its destination. Tracks that fail or are never reached are then reported, and every
 * list is cleared. The three lists are shared by these handlers, and IsAbortedEncoding is shared
 * by Encode and frmProgress_Closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using iTunesEncodeNet.SourceFormats;
using iTunesEncodeNet.Objects;
using iTunesEncodeNet.Core;
using iTunesEncodeNet.Exceptions;

namespace iTunesEncodeNet
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Pending source files shown in the list view; a plain list, so adding the same folder
        /// twice lists its files twice.
        /// </summary>
        private List<FileInfo> files = new List<FileInfo>();
        /// <summary>
        /// Built from files only when Encode is clicked, one Track per file.
        /// </summary>
        private List<Track> inputTracks = new List<Track>();
        /// <summary>
        /// Only tracks whose encoded result was moved to its destination.
        /// </summary>
        private List<Track> outputTracks = new List<Track>();
        /// <summary>
        /// Read by Encode before each track, which clears it and stops when it is set.
        /// </summary>
        private bool IsAbortedEncoding;

        public frmMain()
        {
            InitializeComponent();            
            
            // Handlers are attached after InitializeComponent because the controls exist only from
            // then on.
            btnSourceDirSelect.Click += new EventHandler(btnSourceDirSelect_Click);
            btnSourceFilesSelect.Click += new EventHandler(btnSourceFilesSelect_Click);
            btnDestDirSelect.Click += new EventHandler(btnDestDirSelect_Click);
            btnEncode.Click += new EventHandler(btnEncode_Click);
            exitToolStripMenuItem.Click += new EventHandler(exitToolStripMenuItem_Click);
            aboutToolStripMenuItem.Click += new EventHandler(aboutToolStripMenuItem_Click);
            rbOutputOther.CheckedChanged +=new EventHandler(rbOutputOther_CheckedChanged);
            rbOutputSame.CheckedChanged +=new EventHandler(rbOutputSame_CheckedChanged);
        }

        #region Methods       

        private void ScanOneDirectory(string dirName)
        {
            DirectoryInfo info = new DirectoryInfo(dirName);

            // The search pattern is "*" followed by each format's extension, so only extensions
            // listed in Track.sourceFormats are collected.
            foreach (ISourceFormat format in Track.sourceFormats)
            {
                files.AddRange(info.GetFiles("*" + format.GetExtension()));
            }
        }

        /// <summary>
        /// Depth first: the files of a folder for every format are added before any of its
        /// subfolders is scanned.
        /// </summary>
        private void ScanSubDirectories(string dirName)
        {
            DirectoryInfo info = new DirectoryInfo(dirName);           

            foreach (ISourceFormat format in Track.sourceFormats)
            {                                    
                files.AddRange(info.GetFiles("*" + format.GetExtension()));
            }

            foreach (DirectoryInfo dir in info.GetDirectories())
            {
                ScanSubDirectories(dir.FullName);
            }                    
        }

        /// <summary>
        /// Runs after every encode, so the list must be rebuilt before the next one.
        /// </summary>
        private void ClearFields()
        {
            files.Clear();
            inputTracks.Clear();
            outputTracks.Clear();
            pbProgress.Value = 0;
            lvFoundedFiles.Items.Clear();
        }

        private void UpdateListView()
        {
            lvFoundedFiles.Items.Clear();
            string[] columns;

            foreach (FileInfo file in files)
            {                
                // The second column previews the output name, e.g. C:\Music\song.flac becomes
                // C:\Music\song.m4a.
                columns = new string[] {file.FullName, file.FullName.Replace(file.Extension, ".m4a")};                
                lvFoundedFiles.Items.Add(new ListViewItem(columns));
            }
        }

        private void Encode()
        {
            btnEncode.Enabled = false;

            // Integer division, with files.Count above zero by the check in btnEncode_Click: 3
            // files give 33, so each of the three steps per track adds 11 and a full run reaches
            // 99.
            int trackShare = 100 / files.Count; 

            foreach (Track track in inputTracks)
            {
                //If aborted, reset flag and exit
                if (IsAbortedEncoding == true)
                {
                    IsAbortedEncoding = false;
                    return;                   
                }

                // The first third is added before decoding, so a track that fails still moves the
                // bar.
                pbProgress.Value += trackShare / 3;

                Decoder decoder = new Decoder(track);

                if (decoder.DecodeTrack() == true)
                {
                    pbProgress.Value += trackShare / 3;
                    Encoder encoder = new Encoder(decoder.Track);

                    if (encoder.EncodeTrack() == true)
                    {
                        pbProgress.Value += trackShare / 3;

                        // The intermediate file is removed only after a successful encode.
                        encoder.OutputTrack.IntermediateFile.Delete();

                        // The output name is the source file name with its extension swapped for
                        // .m4a, placed in the track's DestDir.
                        string destFile = Path.Combine(encoder.OutputTrack.DestDir, encoder.OutputTrack.InitialFile.Name.Replace(encoder.OutputTrack.InitialFile.Extension, ".m4a"));
                        // A file already at destFile, such as from an earlier encode of the same
                        // track, is replaced, since File.Move does not overwrite.
                        File.Delete(destFile);
                        File.Move(encoder.OutputTrack.ResultFile.FullName, destFile);

                        // Points the track at its moved file so later code sees the final path.
                        encoder.OutputTrack.ResultFile = new FileInfo(destFile);

                        outputTracks.Add(encoder.OutputTrack);
                    }
                }
            }
            btnEncode.Enabled = true;
        }

        /// <summary>
        /// Sets the flag that makes Encode return at the start of its next track.
        /// </summary>
        private void frmProgress_Closed(object sender, EventArgs e)
        {
            IsAbortedEncoding = true;
        }
        #endregion

        #region Events

        private void btnSourceFilesSelect_Click(Object sender, EventArgs e)
        {
            // Clearing the name first keeps a cancelled dialog from re-adding an earlier
            // selection; empty names are skipped below.
            ofdMusic.FileName = string.Empty;
            ofdMusic.ShowDialog();
            foreach (string strFile in ofdMusic.FileNames)
            {
                if (!string.IsNullOrEmpty(strFile))
                {
                    files.Add(new FileInfo(strFile));
                }
            }
            UpdateListView();
        }

        /// <summary>
        /// CheckedChanged fires on both the button gaining and the one losing the check, so each
        /// handler acts only when its own button is checked.
        /// </summary>
        private void rbOutputSame_CheckedChanged(Object sender, EventArgs e)
        {
            if (rbOutputSame.Checked == true)
            {
                txtDestDir.Enabled = false;
                btnDestDirSelect.Enabled = false;
            }
        }

        private void rbOutputOther_CheckedChanged(Object sender, EventArgs e)
        {
            if (rbOutputOther.Checked == true)
            {
                txtDestDir.Enabled = true;
                btnDestDirSelect.Enabled = true;
            }
        }
        private void btnEncode_Click(object sender, EventArgs e)
        { 
            //Validate source files
            if (files.Count == 0)
            {
                new iTunesEncodeNetException("No files to encode"); 
                return;
            }

            //Validate output folder
            if (rbOutputOther.Checked == true)
            {
                try
                {
                    // An empty folder box skips this check; a malformed path makes the
                    // DirectoryInfo constructor throw, and the click returns before any track is
                    // built.
                    if (!string.IsNullOrEmpty(txtDestDir.Text))
                    {
                        DirectoryInfo dir = new DirectoryInfo(txtDestDir.Text);
                    }
                }
                catch (Exception exc)
                {
                    new iTunesEncodeNetException("Error while accessing output folder: " + exc.Message);
                    return;
                }               
            }

            // Each file gets an empty destination when Original Folder is chosen, otherwise the
            // text of the folder box.
            foreach (FileInfo file in files)
            {
                if (rbOutputSame.Checked == true)
                {
                    inputTracks.Add(new Track(file.FullName, ""));
                }
                else
                {
                    inputTracks.Add(new Track(file.FullName, txtDestDir.Text));
                }
            }

            Encode();

            // Encode adds only the tracks that it moved into place to outputTracks, so any other
            // track failed to decode or encode, or was not reached after an abort.
            string failed = "";
            foreach (Track track in inputTracks)
            {
                if (!outputTracks.Contains(track))
                {
                    failed += Environment.NewLine + track.InitialFile.FullName;
                }
            }

            // Empty only when every input track was found in outputTracks.
            if (failed.Length == 0)
            {
                MessageBox.Show("Encoding completed successfully!", "Done!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                new iTunesEncodeNetException("These files were not encoded:" + failed);
            }
            ClearFields();
        }

        private void btnDestDirSelect_Click(Object sender, EventArgs e)
        {
            // Cleared so a cancelled dialog leaves SelectedPath empty and the folder box
            // unchanged.
            fbdMusic.SelectedPath = string.Empty;
            fbdMusic.Description = "Please, select output folder...";
            fbdMusic.ShowNewFolderButton = true;
            fbdMusic.ShowDialog();
            if (!string.IsNullOrEmpty(fbdMusic.SelectedPath))
            {                
                txtDestDir.Text = fbdMusic.SelectedPath;
            }            
        }

        private void btnSourceDirSelect_Click(Object sender, EventArgs e)
        {
            fbdMusic.SelectedPath = string.Empty;
            fbdMusic.Description = "Please, select source folder...";
            fbdMusic.ShowNewFolderButton = false;
            fbdMusic.ShowDialog();

            // A cancelled dialog adds nothing, but the list view is still redrawn.
            if (!string.IsNullOrEmpty(fbdMusic.SelectedPath))
            {
                if (cbIncludeSubFolders.Checked == true)
                {
                    ScanSubDirectories(fbdMusic.SelectedPath);
                }
                else
                {
                    ScanOneDirectory(fbdMusic.SelectedPath);
                } 
            }
            UpdateListView();           
        }
       
        private void exitToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            Application.Exit();            
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            abMain about = new abMain();
            about.ShowDialog();
        }
        #endregion
    }
}
