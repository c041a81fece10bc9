using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Obnevex.TrussParserS;

/// <summary>
/// Class to read content of .tps to a <see cref="Truss"/> object.
/// </summary>
public partial class TpsFileReader
{
    /// <summary>
    /// Reads a file to a <see cref="Truss"/> object.
    /// </summary>
    /// <param name="fileStream"><see cref="Stream"/> containing the .tps file contents.</param>
    /// <returns><see cref="Truss"/> object containing information about the components of the truss.</returns>
    /// <exception cref="Exception"/>
    public List<Truss> ReadFile(Stream fileStream)
    {
        StreamReader stream = new StreamReader(fileStream);
        List<Truss> trusses = [];
        string line = string.Empty;
        int lineNumber = 0;

        Truss? currentTruss = null;

        // ReadLine returns null at the end of the stream, which ends the loop. The null-forgiving
        // operator only silences the nullable warning.
        while ((line = stream.ReadLine()!) != null)
        {
            lineNumber++;

            // A START line opens a new truss, and its name is the rest of the line after "START ".
            // Any components and comment values that follow belong to this truss.
            if (line.StartsWith("START"))
            {
                currentTruss = new Truss();
                // Start truss parsing
                currentTruss.Name = line[("START ").Length..];
                trusses.Add(currentTruss);
            }
            else if (line.StartsWith('#') || line.StartsWith(';'))
            {
                // Quantity and board height come from comment lines. They are applied only once a
                // START line has been read, so earlier matches are ignored.
                Match quantityMatch = QuantityRegex().Match(line);
                if (quantityMatch.Success && currentTruss != null &&
                    int.TryParse(quantityMatch.Groups[1].Value, out var quantity))
                {
                    currentTruss.Quantity = quantity;
                }

                Match boardHeightMatch = BoardHeightRegex().Match(line);
                if (boardHeightMatch.Success && currentTruss != null &&
                    double.TryParse(boardHeightMatch.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var boardHeight))
                {
                    currentTruss.BoardHeight = boardHeight;
                }
            }
            else
            {
                // EOD ends reading, and any lines after it are not parsed.
                if (line.StartsWith("EOD"))
                    break;
                // Start component parsing
                currentTruss!.Components.Add(ParseComponent(stream, ref line, ref lineNumber));
            }
        }

        return trusses;
    }

    /// <summary>
    /// Reads a .tps file to a <see cref="Truss"/> object.
    /// </summary>
    /// <param name="filePath">Path to the .tps file</param>
    /// <returns><see cref="Truss"/> object containing information about the components of the truss.</returns>
    /// <exception cref="Exception"/>
    public List<Truss> ReadFile(string filePath)
    {
        using FileStream fileStream = File.OpenRead(filePath);
        return ReadFile(fileStream);
    }

    private TrussComponent ParseComponent(TextReader reader, ref string line, ref int lineNumber)
    {
        // "TT15094m25679Bolt004           1     1  0.0"
        TrussComponent trussComponent = new TrussComponent();

        // The first character of the header line chooses the component type. Any other character
        // throws with the current line number.
        trussComponent.Type = line[0] switch
        {
            'T' => ComponentType.TopChord,
            'B' => ComponentType.BottomChord,
            'W' => ComponentType.Web,
            'P' => ComponentType.Plate,
            'O' => ComponentType.Other,
            _ => throw new TpsReaderException("Could not determine component type.", lineNumber),
        };

        // Put id, number of vertices and timber size seperated into array.
        string[] data = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);

        // The first token of the header is the whole id, including the type letter.
        trussComponent.Id = data[0]; // e.g "TT15094"

        // The second token is the number of vertex lines that follow. A non-numeric value throws
        // FormatException, not TpsReaderException.
        int numberOfVertices = int.Parse(data[1]);

        string timber = data[2]; // e.g "m25679"
        trussComponent.Material = timber;
        
        int currentVertexCount = 0;
        // Comment lines between vertices are skipped and do not count towards the vertex total.
        // The loop stops after the expected vertices, so the line after them is left to the caller.
        while (currentVertexCount < numberOfVertices && (line = reader.ReadLine()!) != null)
        {
            lineNumber++;
            if (line.StartsWith('#') || line.StartsWith(';'))
            {
                continue;
            }
            currentVertexCount++;

            Match vertexMatch = VertexRegex().Match(line);

            // Group 1 is X and group 2 is Y, so "12.5, -3" gives (12.5, -3).
            Vertex vertex = new Vertex(double.Parse(vertexMatch.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(vertexMatch.Groups[2].Value, CultureInfo.InvariantCulture));
            trussComponent.Vertices.Add(vertex);
        }
        return trussComponent;
    }

    /// <summary>
    /// The unescaped '.' matches any character, not only a decimal point.
    /// </summary>
    [GeneratedRegex(@"(-?\d+.?\d*), *(-?\d+.?\d*)")]
    private static partial Regex VertexRegex();

    [GeneratedRegex("[Qq]uantity: ?(\\d+)")]
    private static partial Regex QuantityRegex();

    /// <summary>
    /// At least two digits are needed, so "Board height: 45" gives 45, but "Board height: 4" does
    /// not match.
    /// </summary>
    [GeneratedRegex("[Bb]oard ?height: ?(\\d+.?\\d+)")]
    private static partial Regex BoardHeightRegex();
}
