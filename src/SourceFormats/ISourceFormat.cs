namespace iTunesEncodeNet.SourceFormats
{
    /// <summary>
    /// Interface that need for include additional audio-formats
    /// </summary>
    public interface ISourceFormat
    {
        /// <summary>
        /// Return file extension
        /// </summary>
        /// <returns></returns>
        string GetExtension();

        /// <summary>
        /// Return name of audio-codec in current format audio-file
        /// </summary>
        /// <returns></returns>
        string GetName();

        /// <summary>
        /// Return full path to command console tool to decode current file
        /// </summary>
        /// <returns>Full path to command console tool to decode current file</returns>
        string GetAbsoluteDecoderPath();

        /// <summary>
        /// Return command line arguments for decoder command console tool.
        /// Output is .wav file
        /// </summary>
        /// <param name="inputFileName">Input audio-file</param>
        /// <param name="outputFileName">Output .wav file</param>
        /// <returns>Commandline string for decoding current .ext file to .wav</returns>
        string GetDecoderArgs(string inputFileName, string outputFileName);

        /// <summary>
        /// If audio-codec contains tags, return true, otherwise false
        /// </summary>
        /// <returns>See above</returns>
        bool IsReturnTags();

        /// <summary>
        /// Return full path to command console tool to decode tags from current audio-format. 
        /// </summary>
        /// <returns>Full path to command console tool to decode tags from current audio-format</returns>
        string GetAbsoluteTaggerPath();

        /// <summary>
        /// Return full command line arguments to command console tool to decode tags from current audio-format. 
        /// </summary>
        /// <returns>Full arguments to command console tool to decode tags from current audio-format</returns>
        string GetTaggerArgs();
    }
}
