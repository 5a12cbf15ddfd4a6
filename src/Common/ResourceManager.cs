using System;
using System.Collections.Generic;

using Common;

namespace Common
{
  /// <summary>
  /// Subclass of the framework ResourceManager that, for the "ResText" id, serves texts from static
  /// dictionaries or a resolver instead of compiled resources.
  /// </summary>
  public class ResourceManager : global::System.Resources.ResourceManager
  {
    private bool specialFeature;

    public ResourceManager( string parId )
    {
      // Only the exact id "ResText" switches on dictionary lookup and runs the registered
      // factories; any other id uses the base resource behaviour.
      specialFeature = "ResText" == parId;
      if( specialFeature )
      {
        Factory();
      }
    }

    public ResourceManager( string resource, System.Reflection.Assembly assembly, string parId )
      : base( resource, assembly )
    {
      specialFeature = "ResText" == parId;
      if( specialFeature )
      {
        Factory();
      }
    }

    static public string Language
    {
      get
      {
        return ci.ToString();
      }
      set
      {
        // Setting a name the runtime does not know throws here, and the flag stays false.
        ci = new System.Globalization.CultureInfo( value, false );
        flagLaguageSet = true;
      }
    }

    static public bool FlagLaguageSet
    {
      get
      {
        return flagLaguageSet;
      }
    }

    override public object GetObject( string name )
    {
      // Uses the static culture set through Language, not the calling thread's culture.
      return GetObject( name, ci );
    }


    override public object GetObject( string name, System.Globalization.CultureInfo culture )
    {
      if( specialFeature )
      {
        // Both table styles are consulted: a text of the dictionaries in the culture's own
        // language comes first, then the installed resolver (which falls back to English itself),
        // and a name the resolver leaves unresolved (it returns the name) goes on to the
        // dictionaries' English fallback below.
        string language = culture.ThreeLetterISOLanguageName;
        if( texts.ContainsKey( language ) && texts[language].ContainsKey( name ) )
        {
          return texts[language][name].Replace( "\\r\\n", "\r\n" );
        }
        if( GetStringResolver != null )
        {
          string resolved = GetStringResolver( name, culture );
          if( resolved != name )
          {
            return resolved;
          }
        }

        // An unknown name comes back as the name itself, never null.
        object result = name;

        if( texts.ContainsKey( culture.ThreeLetterISOLanguageName ) )
        {
          if( texts[culture.ThreeLetterISOLanguageName].ContainsKey( name ) )
          {
            // Stored texts keep line breaks as the two-character escape, so each lookup turns it
            // into a real CRLF.
            result = texts[culture.ThreeLetterISOLanguageName][name].Replace( "\\r\\n", "\r\n" );
          }
          else if( texts.ContainsKey( defaultLanguage ) && texts[defaultLanguage].ContainsKey( name ) )
          {
            result = texts[defaultLanguage][name].Replace( "\\r\\n", "\r\n" );
          }
        }
        else if( texts.ContainsKey( defaultLanguage ) && texts[defaultLanguage].ContainsKey( name ) )
        {
          result = texts[defaultLanguage][name].Replace( "\\r\\n", "\r\n" );
        }

        return result;
      }
      else
      {
        try
        {
          return base.GetObject( name, culture );
        }
        catch
        {
          // Texte sind nur für gdlb verpflichtend
          // Beim Aufruf ist nicht ersichtlich, ob die Sprache für jeden Text vorhanden ist
          return name;
        }
      }
    }


    public object GetObjectFromText( string name )
    {
      return GetObjectFromText( name, ci );
    }


    /// <summary>
    /// Maps a text back to its name via inverse, then translates that name; unmatched text is
    /// returned unchanged.
    /// </summary>
    public object GetObjectFromText( string text, System.Globalization.CultureInfo culture )
    {
      object result = text;

      if( inverse.ContainsKey( text ) )
      {
        string name = inverse[text];
        if( texts.ContainsKey( culture.ThreeLetterISOLanguageName ) && texts[culture.ThreeLetterISOLanguageName].ContainsKey( name ) )
        {
          result = texts[culture.ThreeLetterISOLanguageName][name].Replace( "\\r\\n", "\r\n" );
        }
        else if( texts.ContainsKey( defaultLanguage ) && ( texts[defaultLanguage].ContainsKey( name ) ) )
        {
          result = texts[defaultLanguage][name].Replace( "\\r\\n", "\r\n" );
        }
      }
      return result;
    }


    /// <summary>
    /// Holds both kinds of table factory: EventHandler (static tables that install a resolver)
    /// and Factory (tables filled through the manager passed in).
    /// </summary>
    static public List<Delegate> factories
    {
      get
      {
        return factories_;
      }
    }

    static public GetStringDelegation GetStringResolver
    {
      get;
      set;
    }

    /// <summary>
    /// Every manager built with "ResText" runs all registered handlers again, so handlers must
    /// tolerate repeat calls; they get null sender and args.
    /// </summary>
    public void Factory()
    {
      foreach( Delegate d in factories.ToArray() )
      {
        if( d is EventHandler )
        {
          ( (EventHandler)d )( null, null );
        }
        else
        {
          ( (Common.Factory)d )( this );
        }
      }
    }

    // Tatsächlich benötigt für die neuen DemoData_Generated
    // The tables are shared by every manager; the generated factories reach them through the
    // manager they are given (self.texts, self.inverse).
    public Dictionary<string, Dictionary<string, string>> texts
    {
      get
      {
        return texts_;
      }
    }

    // Tatsächlich benötigt
    public Dictionary<string, string> inverse
    {
      get
      {
        return inverse_;
      }
    }

    static private Dictionary<string, Dictionary<string, string>> texts_ = new Dictionary<string, Dictionary<string, string>>();
    static private Dictionary<string, string> inverse_ = new Dictionary<string, string>();

    // Tatsächlich benötigt
    public static string defaultLanguage = "eng";

    static private System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
    static private bool flagLaguageSet = false;
    static private List<Delegate> factories_ = new List<Delegate>();
  }
}
