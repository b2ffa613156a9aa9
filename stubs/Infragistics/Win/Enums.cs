// Stand-in for the control library: the enums of Infragistics.Win that the program sets (values it uses only).
namespace Infragistics.Win
{
    public enum Alpha { Transparent }

    public enum AutoCompleteMode { Suggest }

    public enum DefaultableBoolean { True, False }

    public enum DropDownStyle { DropDown, DropDownList }

    public enum EmbeddableElementDisplayStyle { FlatBorder, Office2007, VisualStudio2005 }

    public enum HAlign { Right, Center }

    public enum VAlign { Middle }

    public enum ScaleImage { Never, OnlyWhenNeeded }

    public enum SpinButtonDisplayStyle { OnRight }

    public enum UIElementBorderStyle { Dotted, None, RaisedSoft, Rounded4 }
}
