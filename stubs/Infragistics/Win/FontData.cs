// Stand-in for the control library: the font settings of an Appearance. No member is called.
namespace Infragistics.Win
{
    public class FontData
    {
    }
}
