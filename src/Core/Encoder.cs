using System.IO;
using System.Threading;
using iTunesEncodeNet.Objects;
using iTunesLib;

namespace iTunesEncodeNet.Core
{
    /// <summary>
    /// Class for encode .wav file to AAC with iTunes.
    /// </summary>
    class Encoder
    {
        /// <summary>
        /// Decoded audio-file
        /// </summary>
        private Track _sourceTrack;

        /// <summary>
        /// Encoder constructor
        /// </summary>
        /// <param name="sourceTrack"></param>
        public Encoder(Track sourceTrack)
        {
            _sourceTrack = sourceTrack;
        }

        /// <summary>
        /// This method encode the intermediate .wav file with iTunes and set the tags of the result.
        /// </summary>
        /// <returns>Return "true" if encoding track is done or false if it fail</returns>
        public bool EncodeTrack()
        {
            iTunesApp app = new iTunesAppClass();

            IITConvertOperationStatus status = app.ConvertFile2(_sourceTrack.IntermediateFile.FullName);

            while (status.InProgress)
            {
                Thread.Sleep(100);
            }

            if (status.Tracks.Count == 0)
            {
                return false;
            }

            // Collection of iTunes is 1-based
            IITFileOrCDTrack result = (IITFileOrCDTrack)status.Tracks[1];

            if (_sourceTrack.TrackName != null)
            {
                result.Name = _sourceTrack.TrackName;
            }
            if (_sourceTrack.Artist != null)
            {
                result.Artist = _sourceTrack.Artist;
            }
            if (_sourceTrack.Album != null)
            {
                result.Album = _sourceTrack.Album;
            }
            if (_sourceTrack.Genre != null)
            {
                result.Genre = _sourceTrack.Genre;
            }
            if (_sourceTrack.Comment != null)
            {
                result.Comment = _sourceTrack.Comment;
            }
            if (_sourceTrack.TrackNumber.HasValue)
            {
                result.TrackNumber = _sourceTrack.TrackNumber.Value;
            }
            if (_sourceTrack.Year.HasValue)
            {
                result.Year = _sourceTrack.Year.Value;
            }

            _sourceTrack.ResultFile = new FileInfo(result.Location);

            return true;
        }

        public Track OutputTrack
        {
            get { return _sourceTrack; }
        }
    }
}
