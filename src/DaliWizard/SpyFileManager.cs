/*
 * Keeps one text log file open at a time, named from path, directory separator, base name,
 * underscore, index and extension, with the base name defaulting to "dali" and the extension to
 * "spy". Setting Open to true creates the next free numbered file, moving the index forward past
 * files that already exist. Changing the name, extension or path closes any open file. WriteLine
 * and Write append and flush at once, and do nothing while no file is open. The Open and Close
 * setters and Dispose all close through CloseSpyFile, which flushes before releasing the writer.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace DaliWizard
{
    //############################################################################
    public class SpyFileManager: IDisposable
    {
        //###################################################
        const string FilenameDefault = "dali";
        /// <summary>
        /// File indices run from 1 up to MaxFileindex, 99.
        /// </summary>
        const int FileindexDefault = 1;
        const int MaxFileindex = 99;

        //###################################################
        string Filepath = "";

        string Filename = FilenameDefault;
        
        string Fileext = "spy";

        int Fileindex = FileindexDefault;

        /// <summary>
        /// Null whenever no file is open; Open reads its state from this field alone.
        /// </summary>
        StreamWriter SpyFile;

        string FileNamePath;

        public string FileName
        {
            get { return Filename; }
            set 
            { 
                // A new base name closes the current file and restarts numbering at 1, while the
                // FileExt and FilePath setters keep the index.
                if( Filename != value )
                {
                    CloseSpyFile();
                    Filename = value;
                    Fileindex = FileindexDefault;
                }
            }
        }

        public string FileExt
        {
            get { return Fileext; }
            set 
            { 
                if( Fileext != value )
                {
                    CloseSpyFile();
                    Fileext = value;
                }
            }
        }

        public string FilePathName
        {
            // With path "logs", name "dali" and index 3 this yields "logs", the separator, then
            // "dali_3.spy".
            get { return Filepath+Path.DirectorySeparatorChar+Filename+"_"+Convert.ToString(Fileindex)+"."+FileExt; }
        }
        
        public string FileIndex
        {
            get { return Convert.ToString(Fileindex); }
        }

        public string FilePath
        {
            get { return Filepath; }
            set 
            { 
                if( Filepath != value )
                {
                    CloseSpyFile();
                    Filepath = value;
                }
            }
        }

        public bool Open
        {
            get 
            {
                if (SpyFile != null)
                {
                    return true; 
                }
                else
                {
                    return false;
                }                
            }

            // Assigning true while a file is already open closes it and opens the next numbered
            // file instead of doing nothing.
            set 
            { 
                 if (value)
                 {
                     OpenSpyFile();
                 }
                 else
                 {
                     if (SpyFile != null) { CloseSpyFile(); }
                 }
            }
        }

        public bool Close
        {
            // The assigned value is ignored: assigning either true or false closes an open file.
            set 
            {
                if ((SpyFile) != null)
                { 
                     CloseSpyFile();
                }
            }
        }
        
        void CloseSpyFile()
        {
            if (SpyFile != null)
            {
                SpyFile.Flush();
                SpyFile.Close();
                SpyFile = null;
            }
        }

        void OpenSpyFile()
        {
            // Reopening advances the index and wraps from 99 back to 1, so an open dali_99 is
            // followed by dali_1 if that name is free.
            if (SpyFile != null)
            {
                CloseSpyFile();
                if ( Fileindex < MaxFileindex)
                { Fileindex++; }
                else
                { Fileindex = 1; }
            }


            FileNamePath = Filepath+Path.DirectorySeparatorChar+Filename+"_"+Convert.ToString(Fileindex)+"."+FileExt;

            try
            {

                // Skips existing files, e.g. with dali_1 and dali_2 present it opens dali_3; the
                // loop stops at index 99 even if that file exists too.
                while (( File.Exists(FileNamePath)) && (Fileindex < MaxFileindex))
                {
                   Fileindex++;
                   FileNamePath = Filepath+Path.DirectorySeparatorChar+Filename+"_"+Convert.ToString(Fileindex)+"."+FileExt;
                }
                
                // When every index up to 99 is taken, the base name becomes the current date and
                // time with ':' and '/' replaced by '.', and this new name stays in Filename for
                // later opens.
                if (File.Exists(FileNamePath))
                { 
                   Fileindex = FileindexDefault;
                   System.DateTime dt = System.DateTime.Now;
                   DateTime dt2 = new DateTime(dt.Ticks);
                   Filename = dt2.ToShortDateString() + "_" + dt2.ToLongTimeString();
                   Filename = Filename.Replace(":", ".");
                   Filename = Filename.Replace("/", ".");
                   FileNamePath = Filepath + Path.DirectorySeparatorChar + Filename + "_" + Convert.ToString(Fileindex) + "." + FileExt;
                }

                // File.CreateText overwrites any existing file at this path.
                SpyFile = File.CreateText(FileNamePath);

            }
            catch
            {
                // Any failure while checking or creating the file leaves the manager closed, so
                // Open reads false and later writes are dropped.
                SpyFile = null;
            }
        }
        
        public void Dispose()
        {
          Flush();
          this.Close = true;
        }
        
        public void WriteLine(String ToWrite)
        {
            if (SpyFile!=null)
            {
                SpyFile.WriteLine(ToWrite);
                // Flushing after every write keeps the file on disk up to date, at the cost of one
                // flush per call.
                SpyFile.Flush();
            }
        }

        public void Write(String ToWrite)
        {
            if (SpyFile!=null)
            {
                SpyFile.Write(ToWrite);
                SpyFile.Flush();
            }
        }

        public void Flush()
        {
            if (SpyFile!=null)
            {
                SpyFile.Flush();
            }
        }

        public override string ToString()
        {
            // Returns a fixed identifier and says nothing about the file state.
            return "SpyFileManager_1.0";
        }
    }
}
