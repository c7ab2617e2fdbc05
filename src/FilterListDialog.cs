using System.Collections.Generic;

namespace App
{
    /// <summary>
    /// The filter picker: the list dialog whose chosen entries are the filters.
    /// </summary>
    public class FilterListDialog : ItemSelectionForm
    {
        public List<string> SelectedFilters
        {
            get { return SelectedItems; }
        }
    }
}
