/*
 * Lists, just under the combo, the items whose text contains the typed text, while the combo's own
 * auto-complete is off. TextUpdate rebuilds the list and suggestedIndexes together, so row n of
 * the list stands for combo item suggestedIndexes[n], and the key and click handlers pick through
 * that map. The list is a separate ListBox added to the form when first shown and brought in front
 * of other controls; leaving the combo hides it unless focus went to the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// A combo box that, when its own auto-complete is off, lists under itself the items whose
    /// text contains what the user types anywhere (not only at the start). Up and Down move in
    /// that list, Enter or a click picks the item, and Escape closes the list.
    /// </summary>
    public class SuggestComboBox : ComboBox
    {
        private System.Windows.Forms.ListBox suggestions;
        /// <summary>
        /// Runs alongside suggestions.Items: entry n is the combo index of the nth suggested row.
        /// </summary>
        private List<int> suggestedIndexes;

        public SuggestComboBox()
        {
            suggestedIndexes = new List<int>();
            suggestions = new System.Windows.Forms.ListBox();
            suggestions.Visible = false;
            suggestions.TabStop = false;
            suggestions.IntegralHeight = false;
            suggestions.MouseClick += new MouseEventHandler(suggestions_MouseClick);
            suggestions.Leave += new EventHandler(suggestions_Leave);
            this.TextUpdate += new EventHandler(SuggestComboBox_TextUpdate);
            this.KeyDown += new KeyEventHandler(SuggestComboBox_KeyDown);
            this.Leave += new EventHandler(SuggestComboBox_Leave);
        }

        private void SuggestComboBox_TextUpdate(object sender, EventArgs e)
        {
            // Nothing is rebuilt or shown while the combo's auto-complete is on.
            if (this.AutoCompleteMode != AutoCompleteMode.None) return;
            suggestions.Items.Clear();
            suggestedIndexes.Clear();
            // Blank or spaces-only text leaves no matches, which hides the list.
            string typed = this.Text.Trim();
            if (typed.Length > 0)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    string itemText = this.GetItemText(this.Items[i]);
                    // A case-insensitive match anywhere in the text: "ban" matches both "Urban"
                    // and "Banana".
                    if (itemText.IndexOf(typed, StringComparison.OrdinalIgnoreCase) < 0) continue;
                    suggestedIndexes.Add(i);
                    suggestions.Items.Add(itemText);
                }
            }
            if (suggestedIndexes.Count == 0) { HideSuggestions(); return; }
            System.Windows.Forms.Form form = this.FindForm();
            // Without a form or parent the list cannot be placed, so it is refilled but not moved
            // or shown.
            if (form == null || this.Parent == null) return;
            if (suggestions.Parent != form) form.Controls.Add(suggestions);
            suggestions.Font = this.Font;
            // The combo's bottom-left corner is in its parent's coordinates, so it goes to the
            // screen and back into the form's, which puts the list right below the combo even
            // inside nested panels.
            suggestions.Location = form.PointToClient(this.Parent.PointToScreen(new Point(this.Left, this.Bottom)));
            suggestions.Width = this.Width;
            // Rows shown are the matches capped at MaxDropDownItems (at least one): 12 matches,
            // MaxDropDownItems 8 and ItemHeight 15 give 8 * 15 + 4 = 124 pixels, and the rest
            // scroll.
            suggestions.Height = suggestions.ItemHeight * Math.Min(suggestedIndexes.Count, Math.Max(this.MaxDropDownItems, 1)) + 4;
            // The first match is preselected, so Enter alone picks it.
            suggestions.SelectedIndex = 0;
            suggestions.Visible = true;
            suggestions.BringToFront();
        }

        private void SuggestComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (!suggestions.Visible) return;
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Stops at the last row rather than wrapping; Handled keeps the combo from
                    // moving its own selection too.
                    if (suggestions.SelectedIndex < suggestions.Items.Count - 1) suggestions.SelectedIndex++;
                    e.Handled = true;
                    break;
                case Keys.Up:
                    if (suggestions.SelectedIndex > 0) suggestions.SelectedIndex--;
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    // Enter is not marked handled, so the combo's usual handling of it goes on
                    // after the pick.
                    PickSuggestion();
                    break;
                case Keys.Escape:
                    HideSuggestions();
                    e.Handled = true;
                    break;
            }
        }

        private void suggestions_MouseClick(object sender, MouseEventArgs e)
        {
            PickSuggestion();
            // Focus goes back to the combo so typing carries on there.
            this.Focus();
        }

        private void SuggestComboBox_Leave(object sender, EventArgs e)
        {
            // Focus may be on its way to the list itself (a click on it), so this is decided once
            // the focus change is over.
            if (this.IsHandleCreated) this.BeginInvoke(new MethodInvoker(HideUnlessListFocused));
        }

        private void suggestions_Leave(object sender, EventArgs e)
        {
            HideSuggestions();
        }

        private void HideUnlessListFocused()
        {
            if (!suggestions.Focused) HideSuggestions();
        }

        private void PickSuggestion()
        {
            int pos = suggestions.SelectedIndex;
            // Setting SelectedIndex puts the full item text in the combo; a row with no entry in
            // the map is ignored.
            if (pos >= 0 && pos < suggestedIndexes.Count) this.SelectedIndex = suggestedIndexes[pos];
            HideSuggestions();
        }

        private void HideSuggestions()
        {
            suggestions.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the list takes it off the form it was added to, together with the combo.
            if (disposing) suggestions.Dispose();
            base.Dispose(disposing);
        }
    }
}
