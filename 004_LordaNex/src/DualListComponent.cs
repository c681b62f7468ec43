using System;
using System.ComponentModel;
using System.Windows.Forms;
public class DualListComponent : Component
{
    private Button _actionButton;
    private ListBox _source;
    private ListBox _destination;
    public Button ActionButton
    {
        get { return _actionButton; }
        set
        {
            // The previous button lets go of the handler, so one click moves one item and an old
            // button moves none.
            if (_actionButton != null)
            {
                _actionButton.Click -= ActionButton_Click;
            }
            _actionButton = value;
            if (_actionButton != null)
            {
                _actionButton.Click += ActionButton_Click;
            }
        }
    }
    public ListBox Source
    {
        get { return _source; }
        set { _source = value; }
    }
    public ListBox Destination
    {
        get { return _destination; }
        set { _destination = value; }
    }
    // The DualListComponent class wraps the common ListBox operations in a
    // reusable component that doesn't derive from a WinForms control
    // However, it can still be configured within the WinForms designer
    // perform a ListBox switch
    private void ActionButton_Click(object sender, EventArgs e)
    {
        // Source and Destination must both be set before the button is clicked; a null list box
        // here throws.
        ListBoxHelper.SwitchItem(Source, Destination);
    }
}
