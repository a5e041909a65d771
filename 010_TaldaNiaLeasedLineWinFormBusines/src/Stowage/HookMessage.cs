namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    public class HookMessage
    {
    }

    public enum EOrientationType
    {
        Landscape,
        Portrait
    }
}
