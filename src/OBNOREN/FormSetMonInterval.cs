/*
 * Reuses the jig setting editor for the monitoring interval, with its own packet kinds and display
 * callback.
 */
namespace OBNOREN
{
    /// <summary>
    /// Monitoring Interval 읽기/쓰기
    /// </summary>
    public class FormSetMonInterval : FormSetI2cSpeed
    {
        public FormSetMonInterval() : base("Monitoring Interval (ms)", Packet.Kinds.MonReadMonInterval, Packet.Kinds.MonSetMonInterval)
        {
            Define.GV.delDisplayMonInterval = DisplayValue;
        }
    }
}
