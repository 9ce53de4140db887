/*
 * Pairs a settable selection flag with a label; both default to false and null.
 */
namespace RENNETIA.Public
{
    public class MSCFZBForSelect
    {
        public bool IsSelected
        {
            get;
            set;
        }

        public string SelectedLabel
        {
            get;
            set;
        }
    }
}
