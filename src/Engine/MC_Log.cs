/*
 * Static logging hub for the engine. Error, Information and Warning go through LogGenerate to
 * _LogGenerate, which turns the optional link string into a BaseLink and picks an ErrorLog,
 * WarningLog or InfoLog from the result code. Each log object is handed to whatever handler is
 * attached to OnLog_Generate; with no handler attached the log is dropped. Only the description
 * and link reach the log object, while title and id are accepted but not stored. The baseLog
 * classes carry that description and link plus an image key for display.
 */
using LORBEREX.IDE;

namespace LORBEREX.Engine
{
    public static class MC_Log
    {
        public delegate void Log_Delegate(baseLog log);
        /// <summary>
        /// Single delivery point for every log produced here; each helper tests it for null before
        /// invoking, so logging before a listener attaches is silently lost.
        /// </summary>
        public static Log_Delegate OnLog_Generate;
        
        public static void Error(string title, int id, string description = "", string link = "")
        {
            LogGenerate(MC_Check.eResult.ERR, title, id, description, link);
        }

        public static void Information(string title, int id, string description = "", string link = "")
        {
            LogGenerate(MC_Check.eResult.NFO, title, id, description, link);
        }

        public static void Warning(string title, int id, string description = "", string link = "")
        {
            LogGenerate(MC_Check.eResult.WRN, title, id, description, link);
        }

        public static void LogGenerate(MC_Check.eResult res, string title, int id, string description = "", string link = "")
        {
            _LogGenerate(res, title, id, description, link);
        }

        /// <summary>
        /// Currently identical to Error, with no extra behaviour of its own.
        /// </summary>
        public static void DError(string title, int id, string description = "", string link = "")
        {
            Error(title, id, description, link);
        }
        
        //
        // Private functions.
        //
        private static void _LogGenerate(MC_Check.eResult res, string title, int id, string description = "", string link = "")
        {
            // Stays emptyLink when the link string is null or empty, or when its type is none of
            // the three cases below.
            BaseLink link_ = BaseLink.emptyLink;
            if (string.IsNullOrEmpty(link) == false)
            {
                string param = "";
                // GetType fills param with the part of the link to build from, passed by ref.
                MC_Link.eType type = MC_Link.GetType(link, ref param);
                switch (type)
                {
                    case MC_Link.eType.FOLDER:
                        link_ = new Folder_Link(param);
                        break;
                    case MC_Link.eType.FILE:
                        link_ = new File_Link(param);
                        break;
                    case MC_Link.eType.VAR:
                        {
                            MC_Reference from_ref = new MC_Reference(param);
                            // The VAR case parses param into an MC_Reference and copies its chain
                            // number, object type string and variable name into the link.
                            link_ = new Var_Link(from_ref.ChainNum, from_ref.ObjTypeStr, from_ref.VarName);
                        }
                        break;
                }
            }

            // OK is shown as information and BAD_REQUEST as an error; any result code not listed
            // here produces no log at all.
            switch (res)
            {
                case MC_Check.eResult.OK:
                case MC_Check.eResult.NFO:
                    infoLog(description, link_);
                    break;
                case MC_Check.eResult.BAD_REQUEST:
                case MC_Check.eResult.ERR:
                    errorLog(description, link_);
                    break;
                case MC_Check.eResult.WRN:
                    warningLog(description, link_);
                    break;
            }
        }

        public static void DErrorEx(object obj, string suffix, int id, string description = "", string link = "")
        {
            // The title is the object's full type name plus the suffix, or just the suffix when
            // obj is null. For a type A.B with suffix ".Load" and description "bad", the title is
            // "A.B.Load" and the description "A.B.Load [bad]".
            string title = (obj != null ? obj.GetType().FullName : "") + suffix;
            string description_ = title + " [" + description + "]";
            Error(title, id, description_, link);
        }

        public static void DWarningEx(object obj, string suffix, int id, string description = "", string link = "")
        {
            // Builds the title and description the same way as DErrorEx, but reports at warning
            // level.
            string title = (obj != null ? obj.GetType().FullName : "") + suffix;
            string description_ = title + " [" + description + "]";
            Warning(title, id, description_, link);
        }

        public static void infoLog(string description, BaseLink link)
        {
            if (OnLog_Generate != null)
                OnLog_Generate(new InfoLog(description, link));
        }

        public static void warningLog(string description, BaseLink link)
        {
            if (OnLog_Generate != null)
                OnLog_Generate(new WarningLog(description, link));
        }

        public static void errorLog(string description, BaseLink link)
        {
            if (OnLog_Generate != null)
                OnLog_Generate(new ErrorLog(description, link));
        }

        public static void changeLog(string title, string description, BaseLink link)
        {
            if (OnLog_Generate != null)
                OnLog_Generate(new ChangeLog(title, description, link));
        }

        /// <summary>
        /// Lets callers send a ready-made log, such as a ChangeLog, which has no helper of its own
        /// in the routing above.
        /// </summary>
        public static void sendLog(baseLog log)
        {
            if (OnLog_Generate != null)
                OnLog_Generate(log);
        }

    }

    /// <summary>
    /// Immutable-from-outside log entry; the setters are protected so only the constructors and
    /// subclasses fill description and link.
    /// </summary>
    public class baseLog
    {
        //
        // Var
        //
        public string description { get; protected set; }
        public BaseLink link { get; protected set; }

        /// <summary>
        /// Base entries have no image; each subclass overrides this with its own image key.
        /// </summary>
        public virtual string imageKey { get { return ""; } }

        public baseLog(string _description, BaseLink _link)
        {
            description = _description;
            link = _link;
        }
    }

    public class ErrorLog: baseLog
    {
        public ErrorLog(string _description, BaseLink _link) : base(_description, _link) { }

        public override string imageKey { get { return "edit_delete_16x16.png"; } }
    }

    public class WarningLog : baseLog
    {
        public WarningLog(string _description, BaseLink _link) : base(_description, _link) { }

        public override string imageKey { get { return "dialog_warning_16x16.png"; } }
    }

    public class InfoLog : baseLog
    {
        public InfoLog(string _description, BaseLink _link) : base(_description, _link) { }

        public override string imageKey { get { return "help_about_16x16.png"; } }
    }

    /// <summary>
    /// Adds a public title field on top of the shared description and link; its image key is empty
    /// like the base.
    /// </summary>
    public class ChangeLog : baseLog
    {
        public string title;
        public ChangeLog(string _title, string _description, BaseLink _link) : base(_description, _link) 
        {
            title = _title;
        }

        public override string imageKey { get { return ""; } }
    }
}
