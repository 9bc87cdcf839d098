/*
 * Code-behind for a UserControl whose constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace Monetization.Views.States
{
    public partial class SoftExitOfferStateControl : UserControl
    {
        public SoftExitOfferStateControl()
        {
            InitializeComponent();
        }
    }
}
