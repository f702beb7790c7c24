using System;
using System.IO;
using System.Text.RegularExpressions;
namespace SubtitleCreator
{
 
public class MuxmanProjectCreator
{
  private string muxmanProjectFile;
  private string templateFile;

	public MuxmanProjectCreator(string inTemplateFile, string outMuxmanProjectFile)
	{
    templateFile = inTemplateFile;
    muxmanProjectFile = outMuxmanProjectFile;
  }
  
  /// <summary>
  /// Overwrites the output file if it exists. A failure partway leaves a partially written project
  /// file, because the error is only reported to the console.
  /// </summary>
  public void Create()
	{      
    // Matches a line with '#', an optional prefix, then a bracketed word such as [name(args)]
    // whose arguments are word characters or '#', then an optional postfix.
    Regex TemplateCheck = new Regex(@"#\s*(?<prefix>.*)\[(?<function>\w+)\(?(?<args>[#\w]*)\)?\]\s*(?<postfix>.*)");    
    
    try 
    {
      Match AMatch;
      
      // Create an instance of StreamReader to read from our file.
      // The using statement also closes the StreamReader.
      using (StreamReader sr = new StreamReader(templateFile))
      {
        // Create an instance of StreamWriter to write the muxman project file
        // and have automatic flushing.
        // The using statement also closes the StreamWriter.
        
        using (StreamWriter sw = new StreamWriter(muxmanProjectFile))
        {
          string input;
          // While not at the end of the file, write a new line in the muxman project file.
          while ((input = sr.ReadLine()) != null)
          {
            AMatch = TemplateCheck.Match(input);
         
            // Writes each line's text unchanged. Line endings become the writer's newline, and the
            // last line always gets one.
            sw.WriteLine(input);
          }
        }
      }
    } 
    catch (Exception e) 
    {     
      // Let the user know what went wrong.
      Console.WriteLine("The file could not be read or written:");
      Console.WriteLine(e.Message + ", " + e.GetType());
    }
	}  
}
}
