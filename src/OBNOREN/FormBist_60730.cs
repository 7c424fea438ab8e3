/*
 * Reuses the BIST window under its own title, routing results and options through separate global
 * callbacks and clearing its own global form reference on close.
 */
namespace OBNOREN
{
    /// <summary>
    /// IEC 60730 BIST : FormBist와 같은 창, 자체 delegate 사용
    /// </summary>
    public class FormBist_60730 : FormBist
    {
        public FormBist_60730()
        {
            Text = "BIST (IEC 60730)";
        }

        protected override void SetDelegates()
        {
            Define.GV.delDisplayBistResult60730 = DisplayResult;
            Define.GV.delDisplayBistOptions60730 = DisplayOptions;
        }

        protected override void ClearDefine()
        {
            Define.FrmBist60730 = null;
        }
    }
}
