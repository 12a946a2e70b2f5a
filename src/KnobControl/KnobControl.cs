#region using List
using System.Windows.Forms;
#endregion using List

namespace KnobControl
{
    #region Delegates
    /// <summary>
    /// Occurs when the Value Property Changes
    /// </summary>
    public delegate void ValueChangedEventHandler ( object Sender );
    #endregion
}
