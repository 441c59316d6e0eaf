/*
 * Builds and parses link strings made of a type prefix such as "folder:" plus a parameter, and
 * defines link objects whose execute method opens a folder, shows a file, or raises a static event
 * for a variable or a form. Create and GetType are inverses for the prefixed types: GetType splits
 * at the first colon and matches the prefix back to a type. Opening a variable or a form is left
 * to whatever handlers are attached to the static events.
 */
using System;
using System.Diagnostics;
using System.IO;
using LORBEREX.Engine.UI.Controls;
using System.Windows.Forms;

//---------------------------------------------------
internal class MC_Link
{
    /// <summary>
    /// Indexed by the integer value of eType, so the two lists must keep the same order; each
    /// prefix includes its colon because GetType compares it with the colon attached.
    /// </summary>
    static string[]     LINK_STR = { "none:", "unk:", "folder:", "href:", "file:", "var:" };
    public enum eType {NONE, UNK, FOLDER, HREF, FILE, VAR};

    /// <summary>
    /// Only VAR, FILE, HREF and FOLDER get a prefix, e.g. (FOLDER, "docs") gives "folder:docs";
    /// NONE and UNK return param unchanged.
    /// </summary>
    public static string Create(eType type, string param)
    {
        string ret = "";

        switch(type)
        {
            case eType.VAR:     //---- only options expecting a link
            case eType.FILE:
            case eType.HREF:
            case eType.FOLDER:  ret = LINK_STR[(int)type] + param;    break;

            default:            ret = param;        break;
        }
        return ret;
    }
    /// <summary>
    /// Example: "file:a.txt" gives FILE with param "a.txt"; "xyz:a" gives UNK with param "a"; a
    /// string with no colon, or one starting with a colon, gives NONE with the whole string as
    /// param.
    /// </summary>
    public static eType GetType(string link , ref string param)
    {
        int first_semiIdx = link.IndexOf(':');

        eType eret = eType.NONE;
        string this_linkStr = "";
        string this_param = link;

        //---- there is already a link, extract info.
        if (first_semiIdx > 0)
        {
            this_linkStr = link.Substring(0,first_semiIdx+1);
            this_param  = link.Substring(first_semiIdx+1);

            eret = eType.UNK;

            // Starting at FOLDER means "none:" and "unk:" never match and come back as UNK; the
            // loop stops at the first match.
            for (int i=(int)eType.FOLDER; i<LINK_STR.Length  && eret == eType.UNK; i++)
                if (LINK_STR[i]==this_linkStr)
                    eret = (eType)i;
        }

        // Passing a null variable by reference asks for the type only, leaving the parameter
        // unwritten.
        if (param != null)
            param = this_param;

        return eret;
    }
}

public class BaseLink
{
    /// <summary>
    /// Shared instance whose execute does nothing.
    /// </summary>
    public static BaseLink emptyLink = new BaseLink();

    //-------------
    protected string param;
    public          BaseLink()
    {
        param = string.Empty;
    }
    public BaseLink(string _param)
    {
        param = _param;
    }
    public  virtual void execute() {}

    /// <summary>
    /// Opens a file or folder with the application associated to it. Mono cannot shell-execute a
    /// document on Linux, so there the desktop's opener is started instead.
    /// </summary>
    public static void open(string path)
    {
        if (Environment.OSVersion.Platform == PlatformID.Unix)
            Process.Start("xdg-open", string.Format("\"{0}\"", path));
        else
            Process.Start(path);
    }
}

//------------------------------------------------

public class Var_Link : BaseLink
{
    public static event Action<int, string, MC_Ctrl_Var>    varOpenAction;
    public static event Action<int, string, string>          varOpenActionFromName;

    private string              mcObjectType;
    private MC_Ctrl_Var         ctrl;
    public  int                 chainNumber {get; private set;}

    public Var_Link(int _chainNum, string _mcObjectType, string param) : base(param)
    {
        chainNumber         = _chainNum;
        mcObjectType        = _mcObjectType;
        ctrl                = null;
    }
    /// <summary>
    /// The control's binding name becomes the parameter, so _ctrl cannot be null here.
    /// </summary>
    public Var_Link(int _chainNum, string _mcObjectType, MC_Ctrl_Var _ctrl) : base(_ctrl.MC_BindingName)
    {
        chainNumber         = _chainNum;
        mcObjectType        = _mcObjectType;
        ctrl                = _ctrl;
    }

    /// <summary>
    /// A name-only link raises varOpenActionFromName with the stored name; a link built from a
    /// control raises varOpenAction with the control itself.
    /// </summary>
    public override void execute()
    {
        if(ctrl == null)
            varOpenActionFromName(chainNumber, mcObjectType, param);
        else
            varOpenAction(chainNumber, mcObjectType, ctrl);
    }
}

public class Folder_Link : BaseLink
{
    public Folder_Link(string param) : base(param) {}
    public override void execute()
    {
        // An empty or nonexistent folder path is ignored without error.
        if (string.IsNullOrEmpty(param) || !Directory.Exists(param))
            return;

        open(param);
    }
}
public class File_Link : BaseLink
{
    public   File_Link(string param) : base(param) {}
    public override void execute()
    {
        // The quotes keep a path with spaces whole for the explorer "/select," argument, which
        // shows the file selected in its folder. Linux has no such selection: the folder is opened.
        if (Environment.OSVersion.Platform == PlatformID.Unix)
            open(Path.GetDirectoryName(param));
        else
            Process.Start("explorer.exe", string.Format("/select,\"{0}\"",param));
    }
}

//---------------------
public class Form_Link : BaseLink
{
    public static event Action<int, string, string>     OpenForm_Action;

    public int          chainNumber {get; private set;}

    private string      ctrlName;
    private string      form_keyStr;

    /// <summary>
    /// The base constructor without arguments runs, so param stays empty and only the three fields
    /// here reach the event.
    /// </summary>
    public Form_Link(int _chainNum, string _form_keyStr, string _ctrlName)
    {
        chainNumber         = _chainNum;
        ctrlName            = _ctrlName;
        form_keyStr         = _form_keyStr;
    }

    public override void execute()
    {
        OpenForm_Action(chainNumber, form_keyStr, ctrlName);
    }
}

//---------------------
