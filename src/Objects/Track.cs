using System;
using System.Collections.Generic;
using System.IO;
using iTunesEncodeNet.SourceFormats;
using iTunesEncodeNet.Tagging;

namespace iTunesEncodeNet.Objects
{
    /// <summary>
    /// Contains information about track and file
    /// </summary>
    internal class Track
    {
        /// <summary>
        /// Track class constructor
        /// </summary>
        /// <param name="fileName">Source file name</param>
        /// <param name="destDir">Destination directory name</param>
        public Track(string fileName, string destDir)
        {
            // FileInfo only parses the path here, so a missing source file is not detected at this
            // point. Its Extension keeps the leading dot, which is the form GetExtension must
            // return.
            _initialFile = new FileInfo(fileName);

            // try find current format
            foreach (ISourceFormat format in sourceFormats)
            {
                // The comparison ignores case, so ".FLAC" matches too. When several formats share
                // an extension, the last one in sourceFormats wins because the loop does not stop.
                if (string.Equals(format.GetExtension(), this._initialFile.Extension, StringComparison.OrdinalIgnoreCase))
                {
                    // If nothing matches, _format stays null and the IsReturnTags call below
                    // throws NullReferenceException, so every Track has a known format once
                    // construction completes.
                    _format = format;
                }
            }

            // if format returns tags
            if (_format.IsReturnTags())
            {
                // The Tagger receives this partly built Track, with _format and _initialFile
                // already set but no destination directory yet, so tagging must not depend on
                // DestDir.
                Tagger trackTagger = new Tagger(this);

                Track trackWithTags = trackTagger.ReturnTrackWithTags();

                // A null result leaves every metadata field at null, so the track goes on without
                // tags instead of failing.
                if (trackWithTags != null)
                {
                    this._album = trackWithTags.Album;
                    this._artist = trackWithTags.Artist;
                    this._comment = trackWithTags.Comment;
                    this._genre = trackWithTags.Genre;
                    this._trackName = trackWithTags.TrackName;
                    this._trackNumber = trackWithTags.TrackNumber;
                    this._year = trackWithTags.Year;
                }
            }

            // init destination directory for encoded file
            if (this._initialFile.Directory != null)
            {
                // Both null and "" mean the result goes next to the source file. If the source has
                // no directory, _destDir stays null even when destDir was given.
                if (string.IsNullOrEmpty(destDir))
                {
                    _destDir = this._initialFile.Directory.FullName;
                }
                else
                {
                    _destDir = destDir;
                }
            }
        }

        #region Variables

        /// <summary>
        /// List of sourceFormats
        /// </summary>
        public static List<ISourceFormat> sourceFormats = new List<ISourceFormat>()
                                                              {
                                                                  new Flac(),
                                                                  new Ape()
                                                              };

        /// <summary>
        /// Meatadata parameter
        /// </summary>
        private string _artist;

        /// <summary>
        /// Meatadata parameter
        /// </summary>
        private string _trackName;

        /// <summary>
        /// Meatadata parameter
        /// </summary>
        private string _album;

        /// <summary>
        /// Meatadata parameter
        /// </summary>
        private int? _trackNumber;

        /// <summary>
        /// Meatadata parameter
        /// </summary>
        private int? _year;

        /// <summary>
        /// Meatadata parameter
        /// </summary>
        private string _genre;

        /// <summary>
        /// Meatadata parameter
        /// </summary>
        private string _comment;

        /// <summary>
        /// Format plugin of current object
        /// </summary>
        private ISourceFormat _format;

        /// <summary>
        /// Input source
        /// </summary>
        private FileInfo _initialFile;

        /// <summary>
        /// Decoder output / Encoder input
        /// </summary>
        private FileInfo _intermediateFile;

        /// <summary>
        /// Encoder output (result)
        /// </summary>
        private FileInfo _resultFile;

        /// <summary>
        /// Result destination directory
        /// </summary>
        private string _destDir;

        #endregion

        #region Accessors

        /// <summary>
        /// This is read-only, so the format chosen from the extension cannot change after
        /// construction.
        /// </summary>
        public ISourceFormat Format
        {
            get { return _format; }
        }

        public FileInfo InitialFile
        {
            get { return _initialFile; }
            set { _initialFile = value; }
        }

        public FileInfo IntermediateFile
        {
            get { return _intermediateFile; }
            set { _intermediateFile = value; }
        }

        public FileInfo ResultFile
        {
            get { return _resultFile; }
            set { _resultFile = value; }
        }

        public string Artist
        {
            get { return _artist; }
            set { _artist = value; }
        }

        public string TrackName
        {
            get { return _trackName; }
            set { _trackName = value; }
        }

        public string Album
        {
            get { return _album; }
            set { _album = value; }
        }

        public int? TrackNumber
        {
            get { return _trackNumber; }
            set { _trackNumber = value; }
        }

        public int? Year
        {
            get { return _year; }
            set { _year = value; }
        }

        public string Genre
        {
            get { return _genre; }
            set { _genre = value; }
        }

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// This may be null, as described in the constructor, and Decoder passes it straight to
        /// Path.Combine.
        /// </summary>
        public string DestDir
        {
            get { return _destDir; }
        }

        #endregion
    }
}
