/*
 * Declares two public enumerations, BevelStyle and BevelType, that hold only named constants and
 * no logic; Lowered is listed first, so it is a BevelStyle's default value.
 */
#region using List
using System.Windows.Forms;
#endregion using List

namespace Bevel
{
    #region Bevel Styles
		
    /// <summary>
    /// BevelStyles
    /// </summary>
    public enum BevelStyle
    {
        Lowered,
        Raised
	}
	
    #endregion Bevel Styles

    #region Bevel Types
		
    /// <summary>
    /// <p>BevelTypes</p>
    /// </summary>
    public enum BevelType
    {
        Box,
        Frame,
        TopLine,
        BottomLine,
        LeftLine,
        RightLine,
        Spacer
	}
	
    #endregion Bevel Types
}
