namespace Obnevex.TrussParserS;

/// <summary>
/// Exception class containing error <see langword="string"/> with line reference when reading a file.
/// </summary>
public class TpsReaderException : Exception
{
    /// <summary>
    /// <see langword="int"/> referencing which line the exception was thrown in.
    /// </summary>
    public int LineNumber { get; set; }

    /// <summary>
    /// The line number is counted from the start of the stream and includes comment lines.
    /// </summary>
    public TpsReaderException(string message, int lineNumber) : base(message)
    {
        LineNumber = lineNumber;
    }

    public override string ToString()
    {
        // The line number is appended on its own line, after the message.
        return $"{Message}\nLine Number: {LineNumber}";
    }
}
