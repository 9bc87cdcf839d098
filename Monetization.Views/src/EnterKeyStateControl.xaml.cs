/*
 * Code-behind that loads the control's XAML layout when it is built.
 */
namespace Monetization.Views.States
{
    public partial class EnterKeyStateControl
    {
        public EnterKeyStateControl()
        {
            InitializeComponent();
        }
    }
}
