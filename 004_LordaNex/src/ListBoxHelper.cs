/*
 * Moves the selected item of one ListBox to the end of another and selects it there; nothing
 * happens when the source has no selection.
 */
using System.Windows.Forms;
public sealed class ListBoxHelper
{
    private ListBoxHelper()
    {
    }
    public static void SwitchItem(ListBox source, ListBox destination)
    {
        var currentIndex = source.SelectedIndex;
        if (currentIndex > -1)
        {
            destination.SelectedIndex = destination.Items.Add(source.SelectedItem);
            source.Items.RemoveAt(currentIndex);
            // Removing the last item steps the selection back one: index 2 of 3 items leaves a
            // count of 2, so index 1 is selected.
            source.SelectedIndex = currentIndex > (source.Items.Count - 1) ? (currentIndex - 1) : currentIndex;
        }
    }
}
