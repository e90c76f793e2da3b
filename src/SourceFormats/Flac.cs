using System;
using System.IO;
using System.Windows.Forms;

namespace iTunesEncodeNet.SourceFormats
{
    /// <summary>
    /// Class for include FLAC source format audio-codec
    /// </summary>
    public class Flac : ISourceFormat
    {
        /// <summary>
        /// This method return extension of filename 
        /// </summary>
        /// <returns>Extension</returns>
        public string GetExtension()
        {
            return ".flac";
        }

        /// <summary>
        ///  This method return audio-codec name
        /// </summary>
        /// <returns>Codec name</returns>
        public string GetName()
        {
            return "FLAC";
        }

        /// <summary>
        /// This method return path to "flac.exe" - FLAC command console tool
        /// </summary>
        /// <returns>Full path to command console application "flac.exe"</returns>
        public string GetAbsoluteDecoderPath()
        {
            return Path.Combine(Path.Combine(Application.StartupPath, "flac"), "flac.exe");
        }

        /// <summary>
        /// This method return command line arguments for decoding .flac file to .wav
        /// </summary>
        /// <param name="inputFileName">Input .flac file name</param>
        /// <param name="outputFileName">Output .wav file name</param>
        /// <returns></returns>
        public string GetDecoderArgs(string inputFileName, string outputFileName)
        {
            return String.Format("-d \"{0}\" -o \"{1}\"", inputFileName, outputFileName);
        }

        /// <summary>
        /// This method returns true, because tags are read from .flac files.
        /// </summary>
        /// <returns>Always "true"</returns>
        public bool IsReturnTags()
        {
            return true;
        }

        /// <summary>
        /// This method return path to "metaflac.exe" - FLAC tags command console tool
        /// </summary>
        /// <returns>Full path to command console application "metaflac.exe"</returns>
        public string GetAbsoluteTaggerPath()
        {
            return Path.Combine(Path.Combine(Application.StartupPath, "flac"), "metaflac.exe");
        }

        /// <summary>
        /// This method return arguments that print the tags as NAME=value lines; the file name follows them
        /// </summary>
        /// <returns></returns>
        public string GetTaggerArgs()
        {
            return "--export-tags-to=-";
        }
    }
}
