namespace SytaZa
{
    /// <summary>
    /// Stellt die Datenhaltung für die letzte Buttonstatus-Abfrage eines bestimmten Worksheets bereit.
    /// </summary>
    internal class ButtonStatusContainer
    {
        public bool AddButton;
        public bool CopyButton;
        public bool DeleteButton;
        public string LastActivatedSheet;

        /// <summary>
        /// Leaves all three flags false and LastActivatedSheet null; the public fields can be set
        /// afterwards.
        /// </summary>
        public ButtonStatusContainer()
        { }

        public ButtonStatusContainer(bool addButton, bool copyButton, bool deleteButton, string lastActivatedSheet)
        {
            AddButton = addButton;
            CopyButton = copyButton;
            DeleteButton = deleteButton;
            LastActivatedSheet = lastActivatedSheet;
        }
    }
}
