namespace RENNETIA.Public
{
    /// <summary>
    /// Row pairing a tick state with a remark label for the grouped checklists of SelectionForm.
    /// </summary>
    public class SFZJCLForSelect
    {
        /// <summary>
        /// Defaults to false, so rows start unticked.
        /// </summary>
        public bool IsEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to null until set.
        /// </summary>
        public string Label
        {
            get;
            set;
        }
    }
}
