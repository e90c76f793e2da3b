using System;
using System.IO;
using System.Windows.Forms;

namespace iTunesEncodeNet.SourceFormats
{
    /// <summary>
    /// Class for include new source format audio-codec
    /// </summary>
    public class Ape : ISourceFormat
    {
        /// <summary>
        /// This method return extension of filename 
        /// </summary>
        /// <returns>Extension</returns>
        public string GetExtension()
        {
            return ".ape";
        }

        /// <summary>
        ///  This method return audio-codec name
        /// </summary>
        /// <returns>Codec name</returns>
        public string GetName()
        {
            return "Monkey's Audio";
        }

        /// <summary>
        /// This method return path to "mac.exe" - Monkeys Audio command console tool
        /// </summary>
        /// <returns>Full path to command console application "mac.exe"</returns>
        public string GetAbsoluteDecoderPath()
        {
            // The decoder is expected in an "ape" folder next to the running executable, so the
            // tool must ship beside the program.
            return Path.Combine(Path.Combine(Application.StartupPath, "ape"), "mac.exe");
        }

        /// <summary>
        /// This method return command line arguments for decoding .ape file to .wav
        /// </summary>
        /// <param name="inputFileName">Input .ape file name</param>
        /// <param name="outputFileName">Output .wav file name</param>
        /// <returns></returns>
        public string GetDecoderArgs(string inputFileName, string outputFileName)
        {
            // Both paths are quoted so that spaces in them survive. The input path comes first,
            // then the output, then the -d switch that selects decoding.
            return String.Format("\"{0}\" \"{1}\" -d", inputFileName, outputFileName);
        }

        /// <summary>
        /// This method returns false, because tags are not read from .ape files.
        /// </summary>
        /// <returns>Always "false"</returns>
        public bool IsReturnTags()
        {
            // Because this returns false, Track never creates a Tagger for .ape files, and the two
            // tagger methods below are not reached from the constructor.
            return false;
        }

        /// <summary>
        /// This method returns an empty string, because no tag reader is used for .ape files
        /// </summary>
        /// <returns></returns>
        public string GetAbsoluteTaggerPath()
        {
            // This is only meaningful while IsReturnTags returns false.
            return "";
        }

        /// <summary>
        /// See GetTaggerPath
        /// </summary>
        /// <returns></returns>
        public string GetTaggerArgs()
        {
            return "";
        }
    }
}
