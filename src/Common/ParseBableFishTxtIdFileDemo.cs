/*
 * Reads C# files of string constants whose trailing comments hold English, German and context
 * texts separated by '|', and writes them out as generated C# lookup code or as XML resource
 * files. ParseFile feeds each line to ParseLine, which tracks the current namespace and appends
 * one item per constant to data, in order. RemoveDoubleEntries can then merge items that share an
 * id. WriteToFile emits a factory that fills the ResourceManager's per-language dictionaries,
 * WriteToFile2 emits a GetString resolver with a German switch and an English fallback, and
 * WriteXmlFile writes context, English and German files. The writers that return bool give false
 * only when the output file cannot be opened.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Common
{
  /// <summary>
  /// One parsed constant; any text field stays null when the constant's comment does not supply it.
  /// </summary>
  public class BableFishImportItem
  {
    public string textId;
    public string textDe;
    public string textEng;
    public string textKontext;
    /// <summary>
    /// Namespace seen before the constant, or null; it only changes the case labels that
    /// WriteToFile2_de and WriteToFile2_en emit.
    /// </summary>
    public string textNameSpace;

    public BableFishImportItem( string textId )
    {
      this.textId = textId;
    }

    public void DebugOut()
    {
      Console.WriteLine( textId + " - " + textDe + " - " + textEng + " - " + textKontext );
    }

    /// <summary>
    /// Emits two guarded Add statements into the body of the generated Factory, one per language
    /// that has text. Backslashes are escaped before quotes, so the backslashes added for quotes
    /// are not doubled again: say "hi" becomes say \"hi\".
    /// </summary>
    public void WriteToFile( StreamWriter file )
    {
      if( file != null )
      {
        if( textEng != null && textEng != "" )
        {
          // The ContainsKey guard keeps the first text added for an id, so for a repeated id the
          // earlier item wins.
          file.WriteLine( "          if( !self.texts[\"eng\"].ContainsKey( \"" + textId + "\" ) )" );
          file.WriteLine( "            self.texts[\"eng\"].Add( \"" + textId + "\", \"" + textEng.Replace( "\\", "\\\\" ).Replace( "\"", "\\\"" ) + "\" );" );
        }

        if( textDe != null && textDe != "" )
        {
          file.WriteLine( "          if( !self.texts[\"deu\"].ContainsKey( \"" + textId + "\" ) )" );
          file.WriteLine( "            self.texts[\"deu\"].Add( \"" + textId + "\", \"" + textDe.Replace( "\\", "\\\\" ).Replace( "\"", "\\\"" ) + "\" );" );
        }
      }
    }

    /// <summary>
    /// Emits one case of the German switch in the generated GetString. The label is the constant
    /// itself, prefixed with the namespace when one was recorded, e.g. Ns.TxtId.RES_A.
    /// </summary>
    public void WriteToFile2_de( StreamWriter file )
    {
      if( file != null )
      {
        if( textDe != null && textDe != "" )
        {
          if( textNameSpace != null && textNameSpace != string.Empty )
          {
            file.WriteLine( "            case " + textNameSpace + ".TxtId." + textId + ":" );
          }
          else
          {
            file.WriteLine( "            case TxtId." + textId + ":" );
          }
          // Texts go into a verbatim literal, so a double quote inside a translation is doubled
          // in the generated code.
          file.WriteLine( "            result = @\"" + textDe.Replace( "\"", "\"\"" ) + "\";" );
          file.WriteLine( "            break;" );
        }
      }
    }

    /// <summary>
    /// Same shape as WriteToFile2_de, but feeds the English switch that every unresolved id falls
    /// into.
    /// </summary>
    public void WriteToFile2_en( StreamWriter file )
    {
      if( file != null )
      {
        // The English case is emitted only when an English text exists.
        if( textEng != null && textEng != "" )
        {
          if( textNameSpace != null && textNameSpace != string.Empty )
          {
            file.WriteLine( "            case " + textNameSpace + ".TxtId." + textId + ":" );
          }
          else
          {
            file.WriteLine( "            case TxtId." + textId + ":" );
          }

          file.WriteLine( "            result = @\"" + textEng.Replace( "\"", "\"\"" ) + "\";" );
          file.WriteLine( "            break;" );
        }
      }
    }
  }

  public class ParseBableFishTxtIdFile
  {
    private string textNameSpace;
    /// <summary>
    /// Items in parse order; a repeated id stays until RemoveDoubleEntries merges it.
    /// </summary>
    public List<BableFishImportItem> data = new List<BableFishImportItem>();

    public ParseBableFishTxtIdFile()
    {
    }

    /// <summary>
    /// Returns false only when the file cannot be opened. Further calls append to the same list.
    /// </summary>
    public bool ParseFile( string fileName )
    {
      StreamReader file = null;
      // Reset so a namespace from a previously parsed file does not label this file's constants.
      textNameSpace = null;

      try
      {
        file = new StreamReader( fileName );
      }
      catch
      {
        return false;
      }

      string line;
      while( ( line = file.ReadLine() ) != null )
      {
        // The result is ignored; lines that are not constants simply add nothing.
        ParseLine( line );
      }
      file.Close();
      return true;
    }

    /// <summary>
    /// Returns true when an item was added, false for namespace lines and for anything that is not
    /// a constant.
    /// </summary>
    public bool ParseLine( string line )
    {
      // A null separator splits on whitespace; empty tokens are dropped, so indentation does not
      // shift indices.
      string[] temp = line.Split( (char[])null, StringSplitOptions.RemoveEmptyEntries );
      if( temp != null && temp.Length >= 2 && string.Compare( temp[0], "namespace", true ) == 0 )
      {
        textNameSpace = temp[1];
        return false;
      }

      // Requires "public const string NAME = value" (case-insensitive), at least six tokens. For
      // example, public const string RES_A = "RES_A"; // Open | Öffnen | Menu passes.
      if( temp == null || temp.Length < 6 )
        return false;
      if( string.Compare( temp[0], "public", true ) != 0 )
        return false;
      if( string.Compare( temp[1], "const", true ) != 0 )
        return false;
      if( string.Compare( temp[2], "string", true ) != 0 )
        return false;
      if( string.Compare( temp[4], "=", true ) != 0 )
        return false;
      // Token 3 becomes the id; the constant's value is never read. The item is added before its
      // texts are parsed, so a constant without a comment still yields an item.
      BableFishImportItem bfItem = new BableFishImportItem( temp[3] );
      data.Add( bfItem );

      bfItem.textNameSpace = textNameSpace;

      // temp[1] is the text between the first "//" and any later "//".
      temp = line.Split( new string[] { "//" }, StringSplitOptions.RemoveEmptyEntries );
      if( temp == null || temp.Length < 2 )
        return true;
      // Empty fields are kept, so "A||C" leaves German empty and fills context with C.
      temp = temp[1].Split( new char[] { '|' }, StringSplitOptions.None );
      if( temp == null )
        return true;
      // Fields are English, German, context. In the example above the fields are " Open ", "
      // Öffnen " and " Menu ", trimmed to Open, Öffnen and Menu.
      if( temp.Length >= 1 )
        bfItem.textEng = temp[0].Trim();
      if( temp.Length >= 2 )
        bfItem.textDe = temp[1].Trim();
      if( temp.Length >= 3 )
        bfItem.textKontext = temp[2].Trim();
      return true;
    }

    /// <summary>
    /// Prints each entry on its own line; null prints nothing.
    /// </summary>
    private void DebugStringListOut( string[] stringList )
    {
      if( stringList != null )
      {
        for( int i = 0; i < stringList.Length; i++ )
        {
          Console.WriteLine( stringList[i] );
        }
      }
    }

    /// <summary>
    /// Generates the dictionary-filling variant, with one pair of Add statements per item.
    /// </summary>
    public bool WriteToFile( string fileName )
    {
      StreamWriter file = null;

      try
      {
        file = new StreamWriter( fileName );
      }
      catch
      {
        return false;
      }

      file.WriteLine( "using System;" );
      file.WriteLine( "using System.Collections.Generic;" );
      file.WriteLine( "using System.Text;" );

      file.WriteLine( "namespace DemoData_Common" );
      file.WriteLine( "{" );
      file.WriteLine( "  [global::Common.InitOnLoad]" );
      file.WriteLine( "  internal sealed class DemoData_Factory" );
      file.WriteLine( "  {" );
      file.WriteLine( "    internal static readonly DemoData_Factory _instance = new DemoData_Factory();" );
      file.WriteLine( "" );
      file.WriteLine( "    static DemoData_Factory()" );
      file.WriteLine( "    {" );
      // Registers the generated Factory as a Common.Factory delegate; ResourceManager.Factory
      // calls such delegates with the manager itself.
      file.WriteLine( "      global::Common.ResourceManager.factories.Add(new global::Common.Factory(DemoData_Generated.Factory));" );
      file.WriteLine( "    }" );
      file.WriteLine( "  }" );
      file.WriteLine( "" );

      file.WriteLine( "  public partial class DemoData_Generated" );
      file.WriteLine( "  {" );
      file.WriteLine( "    public static void Factory (global::Common.ResourceManager self)" );
      file.WriteLine( "    {" );
      // The generated Factory fills the tables through the ResourceManager it is given; the
      // default language is static.
      file.WriteLine( "      global::Common.ResourceManager.defaultLanguage = \"eng\";" );
      // Both dictionaries are created if absent, so the Add statements emitted per item can index
      // them directly.
      file.WriteLine( "      if( !self.texts.ContainsKey( \"eng\" ) )" );
      file.WriteLine( "        self.texts.Add( \"eng\", new Dictionary<string, string>() );" );
      file.WriteLine( "      if( !self.texts.ContainsKey( \"deu\" ) )" );
      file.WriteLine( "        self.texts.Add( \"deu\", new Dictionary<string, string>() );" );


      foreach( BableFishImportItem bfItem in data )
      {
        bfItem.WriteToFile( file );
      }

      file.WriteLine( "    }" );
      file.WriteLine( "  }" );
      file.WriteLine( "}" );
      file.Flush();
      file.Close();
      return true;
    }


    /// <summary>
    /// Generates the switch-based variant. Each item with German text yields one case label, so two
    /// items sharing an id would give repeated labels; RemoveDoubleEntries merges such items.
    /// </summary>
    public bool WriteToFile2( string fileName )
    {
      StreamWriter file = null;

      try
      {
        file = new StreamWriter( fileName );
      }
      catch
      {
        return false;
      }

      file.WriteLine( "using System;" );
      file.WriteLine( "using System.Collections.Generic;" );
      file.WriteLine( "using System.Text;" );
      file.WriteLine( "" );
      file.WriteLine( "namespace DaliProfessional_Common" );
      file.WriteLine( "{" );
      file.WriteLine( "  //Keine Text ID Klasse!" );
      file.WriteLine( "" );
      file.WriteLine( "  [global::Common.InitOnLoad]" );
      file.WriteLine( "  internal sealed class DaliProfessional_Factory" );
      file.WriteLine( "  {" );
      file.WriteLine( "    internal static readonly DaliProfessional_Factory _instance = new DaliProfessional_Factory();" );
      file.WriteLine( "    " );
      file.WriteLine( "    static DaliProfessional_Factory()" );
      file.WriteLine( "    {" );
      // Registered as an EventHandler; ResourceManager.Factory calls it with null arguments, and
      // it only installs GetString as the resolver.
      file.WriteLine( "      global::Common.ResourceManager.factories.Add(new global::System.EventHandler(DaliProfessional_Generated.Factory));" );
      file.WriteLine( "    }" );
      file.WriteLine( "  }" );
      file.WriteLine( "   " );
      file.WriteLine( "  public partial class DaliProfessional_Generated" );
      file.WriteLine( "  {" );
      file.WriteLine( "    public static void Factory(object sender, System.EventArgs e)" );
      file.WriteLine( "    {" );
      file.WriteLine( "      global::Common.ResourceManager.defaultLanguage = \"eng\";" );
      file.WriteLine( "      " );
      file.WriteLine( "      global::Common.ResourceManager.GetStringResolver = DaliProfessional_Generated.GetString;" );

      file.WriteLine( "    }" );
      file.WriteLine( "     " );
      file.WriteLine( "    public static string GetString(string id, System.Globalization.CultureInfo ci)" );
      file.WriteLine( "    {" );
      // Starts as the id, so an id with no text comes back unchanged; ResourceManager treats that
      // unchanged value as unresolved.
      file.WriteLine( "      string result = id;" );
      file.WriteLine( "      bool resolved = true;" );
      file.WriteLine( "      string culture = ci.ThreeLetterISOLanguageName;" );
      file.WriteLine( "      switch(culture)" );
      file.WriteLine( "      {" );
      file.WriteLine( "        case \"deu\":" );
      file.WriteLine( "          switch(id)" );
      file.WriteLine( "          {" );

      foreach( BableFishImportItem bfItem in data )
      {
        bfItem.WriteToFile2_de( file );
      }
      file.WriteLine( "            default:" );
      file.WriteLine( "              resolved = false;" );
      file.WriteLine( "              break;" );

      file.WriteLine( "          }" );
      file.WriteLine( "          break;" );
      // English, any other culture, and German ids without a German case all reach the English
      // switch below.
      file.WriteLine( "        case \"eng\":" );
      file.WriteLine( "        default:" );
      file.WriteLine( "          resolved = false;" );
      file.WriteLine( "          break;" );
      file.WriteLine( "      }" );
      file.WriteLine( "      if(!resolved)" );
      file.WriteLine( "      {" );
      file.WriteLine( "        switch(id)" );
      file.WriteLine( "        {" );
      foreach( BableFishImportItem bfItem in data )
      {
        bfItem.WriteToFile2_en( file );
      }

      //zweite Sprache eng
      file.WriteLine( "        default:" );
      file.WriteLine( "          break;" );
      file.WriteLine( "        }" );
      file.WriteLine( "      }" );

      file.WriteLine( "      return result;" );
      file.WriteLine( "    }" );
      file.WriteLine( "  }" );
      file.WriteLine( "}" );
      file.Flush();
      file.Close();
      return true;
    }

    /// <summary>
    /// Writes three files into one folder; the per-file results are discarded.
    /// </summary>
    public void WriteXmlFile( string parPath )
    {
      WriteXmlFile( parPath, TypeFile.context );
      WriteXmlFile( parPath, TypeFile.deu );
      WriteXmlFile( parPath, TypeFile.eng );
    }

    private bool WriteXmlFile( string parPath, TypeFile parTypeFile )
    {
      //Dateinamen bestimmen
      string fileName = string.Empty;

      switch( parTypeFile )
      {
        case Common.ParseBableFishTxtIdFile.TypeFile.context:
          // The folder and file name are joined with a backslash.
          fileName = parPath + "\\context.xmc";
          break;
        case Common.ParseBableFishTxtIdFile.TypeFile.eng:
          fileName = parPath + "\\eng.xmt";
          break;
        case Common.ParseBableFishTxtIdFile.TypeFile.deu:
          fileName = parPath + "\\deu.xmt";
          break;
        default:
          break;
      }

      StreamWriter file = null;

      //Datei öffnen
      try
      {
        // Overwrites any existing file and writes UTF-8.
        file = new StreamWriter( fileName, false, Encoding.UTF8 );
      }
      catch
      {
        return false;
      }

      //  <data name="RES_PROG_SensorScaling_372" xml:space="preserve">
      //    <value>Channel_1</value>
      //  </data>

      //mit XML typischem Header
      string xmlLine = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
      file.WriteLine( xmlLine );
      xmlLine = "<root>";
      file.WriteLine( xmlLine );

      //für jeden Header-Daten Block
      foreach( BableFishImportItem bfItem in data )
      {
        // Every item gets an element in every file, e.g. <data name="RES_A" xml:space="preserve">
        // followed by <value>Open</value> in eng.xmt.
        xmlLine = "  <data name=\"" + bfItem.textId + "\" xml:space=\"preserve\">";
        file.WriteLine( xmlLine );

        switch( parTypeFile )
        {
          case Common.ParseBableFishTxtIdFile.TypeFile.context:
            // Values are XML-escaped; a missing text gives an empty value element.
            xmlLine = "    <value>" + System.Security.SecurityElement.Escape( bfItem.textKontext ) + "</value>";
            break;
          case Common.ParseBableFishTxtIdFile.TypeFile.eng:
            xmlLine = "    <value>" + System.Security.SecurityElement.Escape( bfItem.textEng ) + "</value>";
            break;
          case Common.ParseBableFishTxtIdFile.TypeFile.deu:
            xmlLine = "    <value>" + System.Security.SecurityElement.Escape( bfItem.textDe ) + "</value>";
            break;
          default:
            break;
        }
        file.WriteLine( xmlLine );

        xmlLine = "  </data>";
        file.WriteLine( xmlLine );
      }

      xmlLine = "</root>";
      file.WriteLine( xmlLine );

      //Datei schliessen und bereinigen
      file.Flush();
      file.Close();
      return true;
    }

    private enum TypeFile { deu, eng, context };

    /// <summary>
    /// For each repeated id, keeps the earliest item, fills its empty German, English and context
    /// texts from the later copy, and removes the later copy. The namespace is not merged.
    /// </summary>
    public void RemoveDoubleEntries()
    {
      // Walking i backwards means RemoveAt(i) never shifts the indices that are still to be
      // visited. Example: with A(eng Open), B, A(de Öffnen), i=2 matches k=0; item 0 gets de
      // Öffnen, and item 2 is removed.
      for( int i = data.Count - 1; i >= 0; i-- )
      {
        for( int k = 0; k < i; k++ )
        {
          if( data[k].textId == data[i].textId )
          {
            if( data[k].textDe == null || data[k].textDe == string.Empty )
            {
              data[k].textDe = data[i].textDe;
            }
            if( data[k].textEng == null || data[k].textEng == string.Empty )
            {
              data[k].textEng = data[i].textEng;
            }
            if( data[k].textKontext == null || data[k].textKontext == string.Empty )
            {
              data[k].textKontext = data[i].textKontext;
            }
            Console.WriteLine( "Entferne " + data[i].textId );
            data.RemoveAt( i );
            // Item i is gone, so the inner loop stops and the outer loop moves on to i-1.
            break;
          }
        }
      }
    }
  }
}
