/*
 * Checks a Rose model file for repeated quid identifiers. parseDocument reads the file line by
 * line and tracks nesting with two parallel stacks: list holds the names of open blocks and
 * valueList their quoted values. An unquoted open parenthesis pushes a level, and each unquoted
 * closing parenthesis pops one. Each line carrying a quid key is recorded in uniqueIDs together
 * with the innermost open block's name. A repeated key is reported through writeToLog, which needs
 * the MBase given to the constructor to supply a Rose application object.
 */
namespace UML13;
using java.io;
using java.lang;
using java.util;
using com.ms.vjsharp.lang;
using RationalRose;

public partial class MDLParser {
  /// <summary>
  /// Maps each quid key seen so far to "key-blockName". It is never cleared, so a second
  /// parseDocument call on the same parser treats keys from the first file as repeats.
  /// </summary>
  private Hashtable uniqueIDs;
  /// <summary>
  /// Stack of open block names, outermost first; kept the same length as valueList.
  /// </summary>
  private Vector list;
  private Vector valueList;
  private string hashValue;
  /// <summary>
  /// Set as a side effect of getName and pushed onto valueList right after that call.
  /// </summary>
  private string value;
  /// <summary>
  /// Counts lines over all parseDocument calls, blank and comment lines included, for error
  /// messages.
  /// </summary>
  private int lineCounter;
  private MBase mbase;

  public MDLParser(MBase m) {
    uniqueIDs = new Hashtable();
    list = new Vector();
    valueList = new Vector();
    hashValue = "";
    value = "";
    lineCounter = 0;
    mbase = null;
    mbase = m;
  }

  /// <summary>
  /// Returns false if the file can't be opened or any key repeats. A repeat doesn't stop the scan,
  /// so every repeat in the file gets logged. A read error ends the loop as if at end of file.
  /// </summary>
  public virtual bool parseDocument(string fileName) {
    bool retFlag = true;
    string curLine = "";
    string name = "";
    int actMdl;
    int actKey;
    int index;
    int num;
    string errorLog;
    int num2;
    int i;
    int actLevel;
    FileNotFoundException fnfe;
    IOException ioe;
    BufferedReader @in = null;
    try {
      @in = new BufferedReader(new FileReader(fileName));
      while ((curLine = readLine(@in)) != null) {
        lineCounter++;
        if (("" == curLine)) {
        } else {
          if (StringImpl.startsWith(curLine, "|")) {
            // skip comments
            continue;
          }
          // Only the first unquoted '(' on a line pushes a level.
          index = getIndexOfOpenParenthesis(curLine);
          if ((index >= 0)) {
            name = getName(index, curLine);
            list.addElement(name);
            valueList.addElement(value);
          }
          // The two indexes differ only when the first "quid" on the line does not start a
          // "quidu", so lines with only quidu are skipped. A line with neither word gives -1 for
          // both.
          actMdl = StringImpl.indexOf(curLine, "quid");
          actKey = StringImpl.indexOf(curLine, "quidu");
          if ((actMdl != actKey)) {
            num = list.size() - 1;
            // The innermost open block names the key's owner, e.g. key K1 inside an open Class
            // gives "K1-Class".
            hashValue = getRoseKey(curLine) + "-" + list.elementAt(num);
            if (!uniqueIDs.containsKey(getRoseKey(curLine))) {
              uniqueIDs.put(getRoseKey(curLine), hashValue);
            } else {
              retFlag = false;
              errorLog = "ERROR: key already exists: " + hashValue + " in line: " + lineCounter;
              writeToLog(errorLog);
            }
          }
          // Each unquoted ')' closes one level; the size check ignores closings beyond the stack
          // depth.
          num2 = getNumberOfClosingParenthesis(curLine);
          for (i = 0; i < num2; i++) {
            actLevel = list.size();
            if (0 != actLevel) {
              list.removeElementAt(actLevel - 1);
              list.setSize(actLevel - 1);
              valueList.removeElementAt(actLevel - 1);
              valueList.setSize(actLevel - 1);
            }
          }
        }
      } // end while
    } catch (FileNotFoundException fileNotFoundFault) {
      fnfe = fileNotFoundFault;
      fnfe.printStackTrace();
      return false;
    }
    // Reached only when the file opened; a close failure is printed but leaves the result
    // unchanged.
    try {
      if (@in != null)
        @in.close();
    } catch (IOException ioeFault) {
      ioe = ioeFault;
      ioe.printStackTrace();
    }
    if (retFlag) {
      writeToLog("all IDs unique!");
    }
    return retFlag;
  }

  // compute the index where the first open parenthesis is located
  // ignore all inside " ... "
  private int getIndexOfOpenParenthesis(string line) {
    int i;
    // A null line reports 0, as if '(' were at the start.
    if (line == null) {
      return 0;
    }
    char[] a = StringImpl.toCharArray(line);
    bool inString = false;
    // A double quote toggles the in-string flag, so for the line "a(" (b the quoted parenthesis is
    // skipped and 5 is returned; no unquoted '(' gives -1.
    for (i = 0; i < a.Length; i++) {
      if (a[i] == '(' && !inString) {
        return i;
      } else if (a[i] == '"') {
        inString = !inString;
      }
    }
    return -1;
  }

  // compute number of closing parenthesis in line
  // ignore all inside " ... "
  private int getNumberOfClosingParenthesis(string line) {
    int i;
    if (line == null) {
      return 0;
    }
    char[] a = StringImpl.toCharArray(line);
    bool inString = false;
    int count = 0;
    // Example: x "))" ) counts 1, since the quoted pair is skipped.
    for (i = 0; i < a.Length; i++) {
      if (a[i] == ')' && !inString) {
        count++;
      } else if (a[i] == '"') {
        inString = !inString;
      }
    }
    return count;
  }

  // name of what opens at the parenthesis, e.g. Class in (object Class "Car"; its quoted name goes to value
  private string getName(int index, string line) {
    // Splits the text after '(' into at most three words on spaces and tabs, so the third word
    // keeps the rest of the line, spaces included.
    string[] words = StringImpl.substring(line, index + 1).Split(new char[] {' ', '\t'}, 3, global::System.StringSplitOptions.RemoveEmptyEntries);
    // Missing parts become empty: a line holding just "(object" gives name "object" and an empty
    // value.
    value = words.Length > 2 ? words[2] : "";
    return words.Length > 1 ? words[1] : (words.Length > 0 ? words[0] : "");
  }

  private string getPathValue() {
    // Joins each open level as "-name-value", outermost first, and an empty stack gives an empty
    // string; levels (A, "") and (Class, x) give "-A--Class-x".
    string path = "";
    for (int i = 0; i < list.size(); i++) {
      path = path + "-" + ((string) list.elementAt(i)) + "-" + ((string) valueList.elementAt(i));
    }
    return path;
  }

  // get value of Rose quid = unique ID
  private string getRoseKey(string line) {
    int start = StringImpl.indexOf(line, "quid");
    // Skips "quid" plus one following character, normally the space, then trims.
    string key = StringImpl.trim(StringImpl.substring(line, start + 5));
    int index = 0;
    // Truncating at the first ')' leaves none behind, so this loop body runs at most once.
    while ((index = StringImpl.indexOf(key, ")")) != -1) {
      key = StringImpl.substring(key, 0, index);
    }
    if ((index = StringImpl.lastIndexOf(key, "(")) != -1) {
      key = StringImpl.substring(key, index);
    }
    int lim = StringImpl.length(key);
    // Drops the first and last characters, the quotes: "K1") is truncated to "K1" and then becomes
    // K1.
    key = StringImpl.substring(key, 1, lim - 1);
    return key;
  }

  // read line
  private string readLine(BufferedReader @in) {
    // Returns null after printing an IOException, and parseDocument takes that as end of input.
    string curLine = null;
    try {
      curLine = @in.readLine();
    } catch (IOException ioex) {
      IOException e = ioex;
      e.printStackTrace();
    }
    return curLine;
  }

  public virtual void writeToLog(string text) {
    // With no design tool object the text is dropped silently.
    if ((IRoseApplication)mbase.getDesignToolObject() == null) {
      return;
    }
    ((IRoseApplication)mbase.getDesignToolObject()).WriteErrorLog(text);
    return;
  }

  [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
  [com.ms.vjsharp.cor.JavaFlags(4227077)]
  public virtual object MemberwiseClone() {
    // Returns the runtime's shallow copy, which shares uniqueIDs, list and valueList with this
    // parser.
    ObjectImpl.clone((object) this);
    return base.MemberwiseClone();
  }

  [com.ms.vjsharp.cor.JavaFlags(4227073)]
  public override string ToString() {
    return ObjectImpl.jloToString((object) this);
  }
}
