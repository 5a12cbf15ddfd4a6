/*
 * Reads a project file line by line and, for each `<Compile Include="...">` entry whose path is
 * not excluded by name, scans that source file for identifiers starting with "IDS_". An identifier
 * is dropped when "//" appears earlier on its line. Each identifier is recorded once in a
 * KeyWordContainer, together with the distinct list of source files that used it, in first-seen
 * order. Sort, WriteResultToFile and ExistKeyWord read that container, so call them after
 * ScanProject. The container is never cleared, so calling ScanProject again merges new results
 * into the old ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Management;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace BabelFish {
    public class SearchIdsKeywords {
        /// <summary>
        /// Shared accumulator that AddIdsItem fills during scanning and that every reporting and
        /// lookup method reads.
        /// </summary>
        public KeyWordContainer keyWordContainer = new KeyWordContainer();

        public bool debugOut = false;

        /// <summary>
        /// Returns false only when the project file is missing or cannot be opened. A source file
        /// that fails to open is skipped silently, so true does not mean every listed file was
        /// scanned.
        /// </summary>
        public bool ScanProject (string parProjectFile) {
            StreamReader file = null;

            if (!File.Exists(parProjectFile)) {
                return false;
            }
            try {
                file = new StreamReader(parProjectFile);
            } catch {
                return false;
            }

            string line;
            // Include paths in the project are relative, so they are resolved against the
            // directory that holds the project file.
            string myDir = Path.GetDirectoryName(parProjectFile);

            while((line = file.ReadLine()) != null) {
                AnalyseProjectFileLine(line, myDir);
            }
            file.Dispose();
            return true;
        }

        private void AnalyseProjectFileLine(string parLine, string parProjectDirectoryName) {
            if (parLine == null || parLine.Length == 0) {
                return;
            }
            // Splitting on double quotes puts the attribute value at index 1. For example,
            // `<Compile Include="Forms\Main.cs" />` splits into "<Compile Include=",
            // "Forms\Main.cs" and " />". A line with no quote yields one element and is ignored.
            string[] lineArr = parLine.Split('"');

            if (lineArr == null || lineArr.Length < 2) {
                return;
            }
            if (lineArr[0].Contains("<Compile Include=")) {
                // A path that contains any of the substrings checked below, anywhere in it, is not
                // scanned.
                bool skip = false;
                if (lineArr[1].Contains("_Generated.cs")) {
                    skip = true;
                }
                if (lineArr[1].Contains(".Designer.cs")) {
                    skip = true;
                }
                if (lineArr[1].Contains("BabelFish")) {
                    skip = true;
                }
                if (lineArr[1].Contains("DaliProfessional_v1_Import")) {
                    skip = true;
                }
                if(!skip) {
                    // Joined with a backslash, which matches the separator used inside Include
                    // values.
                    string fileName = parProjectDirectoryName + "\\" + lineArr[1];
                    AnalyseSourceFile(fileName);
                }
            }
        }

        private void AnalyseSourceFile(string parSourceFile) {

            StreamReader file = null;

            try {
                file = new StreamReader(parSourceFile);
            } catch {
                return;
            }
            string line;
            while ((line = file.ReadLine()) != null) {
                AnalyseSourceFileLine(line, parSourceFile);
            }
            file.Dispose();
            return;
        }

        /// <summary>
        /// Works as a two-state scanner. While idsItem is null, it matches "IDS_" one character at
        /// a time. After a full match, it appends letters, digits and underscores until some other
        /// character ends the identifier. Trace of "x = IDS_OK;": after '_' idsItem is "IDS_", then
        /// 'O' and 'K' are appended, and ';' ends it, so "IDS_OK" is added.
        /// </summary>
        private void AnalyseSourceFileLine(string parLine, string parSourceFile) {
            string keyword = "IDS_";
            int keywordPos = 0;
            StringBuilder idsItem = null;

            if (parLine == null || parLine.Length == 0) {
                return;
            }

            for (int linePos = 0; linePos < parLine.Length; linePos++) {
                if (idsItem == null) {
                    // Search keyword 
                    if (parLine[linePos] == keyword[keywordPos]) {
                        keywordPos++;
                        if (keywordPos == keyword.Length) {
                            // found
                            idsItem = new StringBuilder(keyword);
                            keywordPos = 0;
                        }
                    } else {
                        keywordPos = 0;
                    }

                } else {
                    char currentChar = parLine[linePos];
                    if (char.IsLetter(currentChar)
                        || char.IsNumber(currentChar)
                        || currentChar == '_') {
                        idsItem.Append(currentChar);
                    } else {
                        // The terminating position is passed so that only the text before this
                        // character is tested for "//". An identifier that appears after a line
                        // comment marker is discarded.
                        if (CheckOutComment(parLine, linePos)) {
                            // skip
                        } else {
                            AddIdsItem(idsItem.ToString(), parSourceFile);
                        }
                        idsItem = null;
                    }
                }
            }
            // An identifier that runs to the end of the line has no terminating character. It is
            // flushed here, and the whole line is used as the prefix.
            if (idsItem != null) {
                if (CheckOutComment(parLine, parLine.Length)) {
                    // skip
                } else {
                    AddIdsItem(idsItem.ToString(), parSourceFile);
                }
            }
        }


        /// <summary>
        /// Returns true when "//" appears anywhere in the first parPos characters of the line.
        /// </summary>
        private bool CheckOutComment(string parLine, int parPos) {

            string pre = parLine.Substring(0, parPos);

            if(pre.Contains("//")) {
                return true;
            }
                
            return false;
        }


        private void AddIdsItem(string parIdsItem, string parSourceFile) {
            // The length check drops a bare "IDS_" (4 characters), for example one followed by a
            // space. "IDS_A" (5 characters) is kept.
            if (parIdsItem == null || parIdsItem.Length < 5) {
                return;
            }

            keyWordContainer.AddKeyWord(parIdsItem, parSourceFile);
            return;
        }


        public void ShowResult () {
            keyWordContainer.ShowResult();
        }

        /// <summary>
        /// Returns false if the writer cannot be created. Items are written in their current list
        /// order, so call Sort first for alphabetical output.
        /// </summary>
        public bool WriteResultToFile(string parFileName) {
            StreamWriter file = null;
            try {
                file = new StreamWriter(parFileName);
            } catch {
                return false;
            }
            keyWordContainer.WriteResultToFile(file);
            file.Flush();
            file.Close();
            return true;
        }

        public void Sort() {
            keyWordContainer.Sort();
        }

        /// <summary>
        /// Uses the container's linear search, so the match is exact and case-sensitive.
        /// </summary>
        public bool ExistKeyWord(string parKeyWord) {
            if(keyWordContainer.SearchKeyWordItem(parKeyWord) == null) {
                return false;
            }
            return true;
        }

    }

    /// <summary>
    /// Holds one identifier and the distinct source files that used it. The constructor adds the
    /// first file without the null or empty check that AddSourceFile applies.
    /// </summary>
    public class KeyWordItem {
        public string keyWord;
        public List<string> sourcFiles = new List<string>();

        public KeyWordItem(string parKeyWord, string parSourcFile) {
            keyWord = parKeyWord;
            sourcFiles.Add(parSourcFile);
        }

        /// <summary>
        /// Returns true only when a new, non-empty path was appended. A repeated path leaves the
        /// list unchanged and returns false.
        /// </summary>
        public bool AddSourceFile(string parSourcFile) {
            if(parSourcFile == null || parSourcFile.Length == 0) {
                return false;
            }
            if(!sourcFiles.Contains(parSourcFile)) {
                sourcFiles.Add(parSourcFile);
                return true;
            }
            return false;
        }

        public void ShowResult() {
            for (int i = 0; i < sourcFiles.Count; i++) {
                string res = "  - " + sourcFiles[i];
            }
        }

        /// <summary>
        /// Writes a blank line, the keyword, and then one "  - path" line per file. A null writer
        /// writes nothing.
        /// </summary>
        public void WriteResultToFile(System.IO.StreamWriter parFile) {
            if (parFile != null) {
                parFile.WriteLine("");
                parFile.WriteLine(keyWord);
                for (int i = 0; i < sourcFiles.Count; i++) {
                    string res = "  - " + sourcFiles[i];
                    parFile.WriteLine(res);
                }
            }
        }

    }

    public class KeyWordContainer {

        public List<KeyWordItem> data = new List<KeyWordItem>();
        /// <summary>
        /// Returns true when the keyword is new or the file is new for an existing keyword. Returns
        /// false when that keyword and file pair was already recorded.
        /// </summary>
        public bool AddKeyWord(string parKeyWord, string parSourcFile) {
            KeyWordItem searchkeyWord = SearchKeyWordItem(parKeyWord);
            if(searchkeyWord == null) {
                data.Add(new KeyWordItem(parKeyWord, parSourcFile));
                return true;
            }

            return searchkeyWord.AddSourceFile(parSourcFile);
        }

        /// <summary>
        /// Linear scan, so each add costs time proportional to the number of keywords collected.
        /// The check keeps keywords unique in data.
        /// </summary>
        public KeyWordItem SearchKeyWordItem(string parKeyWord) {
            for (int i = 0; i < data.Count; i++) {
                if(data[i].keyWord == parKeyWord) {
                    return data[i];
                }
            }
            return null;
        }

        public void ShowResult() {
            for (int i = 0; i < data.Count; i++) {
                data[i].ShowResult();
            }
        }

        public void WriteResultToFile(System.IO.StreamWriter parFile) {
            for (int i = 0; i < data.Count; i++) {
                data[i].WriteResultToFile(parFile);
            }
        }

        public void Sort() {
            data.Sort(CompareKeyWord);
        }

        /// <summary>
        /// Null items sort after all non-null items. Non-null items are ordered by String.Compare,
        /// which is culture-sensitive.
        /// </summary>
        private static int CompareKeyWord(KeyWordItem x, KeyWordItem y) {
            if (x == null && y == null) {
                return 0;
            }
            if (y == null) {
                return -1;
            }
            if (x == null) {
                return 1;
            }
            return String.Compare(x.keyWord, y.keyWord);
        }
    }


}
