// Stand-in for iTunes' COM type library (iTunesLib), which machines without iTunes don't have.
// It holds only what iTunesEncodeNet.Core.Encoder calls: ConvertFile2 encodes the WAV to AAC with
// Debian's ffmpeg, and the tag properties write their values into the converted .m4a file.
using System;
using System.Diagnostics;
using System.IO;

namespace iTunesLib
{
    /// <summary>
    /// The iTunes application
    /// </summary>
    public interface iTunesApp
    {
        IITConvertOperationStatus ConvertFile2(string filePath);
    }

    /// <summary>
    /// Status of a conversion started by ConvertFile2
    /// </summary>
    public interface IITConvertOperationStatus
    {
        bool InProgress { get; }

        IITTrackCollection Tracks { get; }
    }

    /// <summary>
    /// Tracks made by a conversion, indexed from 1
    /// </summary>
    public interface IITTrackCollection
    {
        int Count { get; }

        IITFileOrCDTrack this[int index] { get; }
    }

    /// <summary>
    /// A converted track and its file
    /// </summary>
    public interface IITFileOrCDTrack
    {
        string Location { get; }

        string Name { set; }

        string Artist { set; }

        string Album { set; }

        string Genre { set; }

        string Comment { set; }

        int TrackNumber { set; }

        int Year { set; }
    }

    /// <summary>
    /// Creatable iTunes application: converts with ffmpeg into "iTunes" in the temp folder
    /// </summary>
    public class iTunesAppClass : iTunesApp
    {
        public IITConvertOperationStatus ConvertFile2(string filePath)
        {
            string folder = Path.Combine(Path.GetTempPath(), "iTunes");
            Directory.CreateDirectory(folder);
            string location = Path.Combine(folder, Path.GetFileNameWithoutExtension(filePath) + ".m4a");

            ConvertedTrack[] tracks = new ConvertedTrack[0];
            if (Ffmpeg.Run("-i", filePath, "-c:a", "aac", location))
            {
                tracks = new ConvertedTrack[] { new ConvertedTrack(location) };
            }
            return new ConvertOperationStatus(tracks);
        }
    }

    /// <summary>
    /// A finished conversion
    /// </summary>
    class ConvertOperationStatus : IITConvertOperationStatus, IITTrackCollection
    {
        private ConvertedTrack[] _tracks;

        public ConvertOperationStatus(ConvertedTrack[] tracks)
        {
            _tracks = tracks;
        }

        public bool InProgress
        {
            get { return false; }
        }

        public IITTrackCollection Tracks
        {
            get { return this; }
        }

        public int Count
        {
            get { return _tracks.Length; }
        }

        public IITFileOrCDTrack this[int index]
        {
            get { return _tracks[index - 1]; }
        }
    }

    /// <summary>
    /// A converted .m4a file whose tags are written as they are set
    /// </summary>
    class ConvertedTrack : IITFileOrCDTrack
    {
        private string _location;

        public ConvertedTrack(string location)
        {
            _location = location;
        }

        public string Location
        {
            get { return _location; }
        }

        public string Name
        {
            set { WriteTag("title", value); }
        }

        public string Artist
        {
            set { WriteTag("artist", value); }
        }

        public string Album
        {
            set { WriteTag("album", value); }
        }

        public string Genre
        {
            set { WriteTag("genre", value); }
        }

        public string Comment
        {
            set { WriteTag("comment", value); }
        }

        public int TrackNumber
        {
            set { WriteTag("track", value.ToString()); }
        }

        public int Year
        {
            set { WriteTag("date", value.ToString()); }
        }

        /// <summary>
        /// Copies the file with the tag set, then puts the copy in its place
        /// </summary>
        private void WriteTag(string key, string value)
        {
            string tagged = _location + ".tagged.m4a";
            if (!Ffmpeg.Run("-i", _location, "-c", "copy", "-metadata", key + "=" + value, tagged))
            {
                throw new IOException("Could not write tag " + key + " to " + _location);
            }
            File.Delete(_location);
            File.Move(tagged, _location);
        }
    }

    /// <summary>
    /// Runs Debian's ffmpeg
    /// </summary>
    static class Ffmpeg
    {
        public static bool Run(params string[] args)
        {
            string arguments = "-nostdin -y -v error";
            foreach (string arg in args)
            {
                arguments += " \"" + arg.Replace("\"", "\\\"") + "\"";
            }
            ProcessStartInfo startInfo = new ProcessStartInfo("ffmpeg", arguments);
            startInfo.UseShellExecute = false;
            Process p = Process.Start(startInfo);
            p.WaitForExit();
            return p.ExitCode == 0;
        }
    }
}
