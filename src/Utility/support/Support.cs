/*
 * Four actions each save one part of a project (power board, control board, drive or inverter) as
 * a separate file. Each returns at once for a null project, then shows a modal dialog asking for a
 * name and description, which is disposed afterwards. On OK it builds the matching saver from the
 * dialog's name and description, the project's objects, and a flag set only for single-drive
 * projects. It calls save and, only when that succeeds, logs an info entry with a link to the
 * saved file. Cancelling or a failed save writes no log entry.
 */
using System;
using System.Windows.Forms;

namespace LORBEREX.Utility.support
{
    public static class Support
    {
		#region Save
		public static void SavePowerBoard(Engine.MC_Project project)
        {

            if (project == null)
                return;
            using (SaveSingleObjectDlg dlg = new SaveSingleObjectDlg("Save Power Board", false))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Any project type other than SINGLE is passed to the saver as not single.
                    SavePowerBoard save_pb_obj = new SavePowerBoard(dlg.name, dlg.description, project.MC_Objects, project.Type == Engine.MC_Project.eType.SINGLE);
                    if (save_pb_obj.save(""))
                    {
                        Engine.MC_Log.infoLog(
                            String.Format("Power board saved as {0} ", save_pb_obj.filename), new File_Link(save_pb_obj.filename));
                    }
                }
            }
        }
        public static void saveControlBoard(Engine.MC_Project project)
        {

            if (project == null)
                return;
            using (SaveSingleObjectDlg dlg = new SaveSingleObjectDlg("Save Control Board", false))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {

                    SaveControlBoard save_cb_obj = new SaveControlBoard(dlg.name, dlg.description, project.MC_Objects, project.Type == Engine.MC_Project.eType.SINGLE);
                    if (save_cb_obj.save(""))
                    {
                        Engine.MC_Log.infoLog(
                             String.Format("Control board saved as {0} ", save_cb_obj.filename), new File_Link(save_cb_obj.filename));
                    }
                }
            }
        }
        public static void saveDrive(Engine.MC_Project project)
        {

            if (project == null)
                return;
            using (SaveSingleObjectDlg dlg = new SaveSingleObjectDlg("Save Drive", false))
            {

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The drive is saved through SaveApplication, so its file format follows that
                    // saver.
                    SaveApplication save_pb_obj = new SaveApplication(dlg.name, dlg.description, project.MC_Objects, project.Type == Engine.MC_Project.eType.SINGLE);
                    if (save_pb_obj.save(""))
                    {
						Engine.MC_Log.infoLog(
						   String.Format("Drive saved as {0} ", save_pb_obj.filename), new File_Link(save_pb_obj.filename));
				}
                }
            }
        }
        public static void saveInverter(Engine.MC_Project project)
        {

            if (project == null)
                return;
            using (SaveSingleObjectDlg dlg = new SaveSingleObjectDlg("Save Inverter", false))
            {

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    SaveInverter save_sav_obj = new SaveInverter(dlg.name, dlg.description, project.MC_Objects, project.Type == Engine.MC_Project.eType.SINGLE);
                    if (save_sav_obj.save(""))
                    {
						Engine.MC_Log.infoLog(
						   String.Format("Inverter saved as {0} ", save_sav_obj.filename), new File_Link(save_sav_obj.filename));
				}
                }
            }
        }
		#endregion
	}
}
