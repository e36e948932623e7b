/*
 * Checks layout rules over the whole running program. Controls resolves every program object,
 * including library wrappers through ControlRef, to its WinForms control. Faults walks one shown
 * form and reports captions that equal a control's own name and pairs of visible controls that
 * overlap. Places snapshots location and width of every non-form control, and Moved lists the
 * differences between two snapshots. The tests use these to check that rotating twice, or resizing
 * form16 and back, restores every place, and that every reachable form is free of faults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

namespace Dbasic.Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// The WinForms control of every object of the program, by its key ("__main_name"). A library control
        /// (the scroll bars of Form16) holds it in ControlRef. Runs on the program's thread.
        /// </summary>
        private static Dictionary<string, Control> Controls(ProgramHarness h)
        {
            // htControls maps keys such as "__main_button1" to program objects, not all of which
            // are controls.
            var controls = new Dictionary<string, Control>();
            foreach (DictionaryEntry entry in h.Program.htControls)
            {
                // A wrapper exposes its control through ControlRef, while a plain control is its
                // own entry. An entry that yields no Control is skipped.
                var library = entry.Value.GetType().GetProperty("ControlRef");
                var control = (library != null ? library.GetValue(entry.Value) : entry.Value) as Control;
                if (control != null)
                    controls[(string)entry.Key] = control;
            }
            return controls;
        }

        /// <summary>
        /// Faults of a shown form: a visible control whose caption is its own name, or two visible controls,
        /// neither inside the other, that overlap.
        /// </summary>
        private static List<string> Faults(ProgramHarness h, string form)
        {
            return h.Run(() =>
            {
                var faults = new List<string>();
                var names = new Dictionary<Control, string>();
                foreach (var entry in Controls(h))
                    names[entry.Value] = entry.Key.Substring("__main_".Length);
                Form shown = h.Get<Form>(form);
                Assert.True(shown.Visible, form + " is not shown");
                var controls = new List<Control>();
                // The walk is depth first from the form. Only visible controls known to htControls
                // are collected and descended into, so children of a hidden or unknown container
                // are never checked.
                var stack = new Stack<Control>(new[] { (Control)shown });
                while (stack.Count > 0)
                    foreach (Control child in stack.Pop().Controls)
                        if (child.Visible && names.ContainsKey(child))
                        {
                            controls.Add(child);
                            stack.Push(child);
                        }
                // Captions are compared case-insensitively, both for the form's title and for each
                // control.
                if (string.Equals(shown.Text, form, StringComparison.OrdinalIgnoreCase))
                    faults.Add(form + ": title is its name");
                foreach (Control control in controls)
                    if (string.Equals(control.Text, names[control], StringComparison.OrdinalIgnoreCase))
                        faults.Add(form + ": " + names[control] + " shows its name");
                // Every unordered pair is checked once: n controls give n(n-1)/2 pairs.
                for (int i = 0; i < controls.Count; i++)
                    for (int j = i + 1; j < controls.Count; j++)
                    {
                        Control a = controls[i], b = controls[j];
                        // Control.Contains is true for any descendant, so a container and what it
                        // holds are never counted as overlapping.
                        if (a.Contains(b) || b.Contains(a))
                            continue;
                        // The two controls can have different parents, so both bounds go through
                        // screen coordinates into the form's client coordinates before being
                        // compared.
                        Rectangle ra = shown.RectangleToClient(a.Parent.RectangleToScreen(a.Bounds));
                        Rectangle rb = shown.RectangleToClient(b.Parent.RectangleToScreen(b.Bounds));
                        if (ra.IntersectsWith(rb))
                            faults.Add(form + ": " + names[a] + " " + ra + " overlaps " + names[b] + " " + rb);
                    }
                return faults;
            });
        }

        private static void Tools(ProgramHarness h, int index)
        {
            // The waits after each action give the resulting form time to show or close before it
            // is inspected.
            h.Run(() => h.Get<CEnhancedCombo>("combobox8").SelectedIndex = index);
            h.Wait(300);
        }

        private static void Close(ProgramHarness h, string form)
        {
            h.Run(() => h.Get<Form>(form).Close());
            h.Wait(300);
        }

        /// <summary>
        /// The place and width of every control of every form, by name (a height that follows the font
        /// is left out: the program's rescaling leaves the fonts of inherited-font controls changed).
        /// </summary>
        private static Dictionary<string, Rectangle> Places(ProgramHarness h)
        {
            return h.Run(() =>
            {
                var places = new Dictionary<string, Rectangle>();
                foreach (var entry in Controls(h))
                    if (!(entry.Value is Form))
                        places[entry.Key] = new Rectangle(entry.Value.Location, new Size(entry.Value.Width, 0));
                return places;
            });
        }

        /// <summary>The window system resizing a form, as the user's drag does.</summary>
        private static void Drag(ProgramHarness h, string form, int width, int height)
        {
            // The protected UpdateBounds(x, y, width, height) sets the new bounds the way the
            // window system reports them, always at position 40, 40.
            h.Run(() => typeof(Control).GetMethod("UpdateBounds", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null,
                new[] { typeof(int), typeof(int), typeof(int), typeof(int) }, null).Invoke(h.Get<Form>(form), new object[] { 40, 40, width, height }));
            h.Wait(300);
        }

        /// <summary>The controls whose place after differs from the one before, a line each.</summary>
        private static string Moved(Dictionary<string, Rectangle> before, Dictionary<string, Rectangle> after)
        {
            // Every key of before is looked up in after, so a key missing from after throws. An
            // empty result means nothing moved.
            var moved = new List<string>();
            foreach (var place in before)
                if (after[place.Key] != place.Value)
                    moved.Add(place.Key + " " + place.Value + " -> " + after[place.Key]);
            return string.Join("\n", moved);
        }

        [Fact]
        public void RotatingTwiceOrResizingTheCatFormAndBackBringsEveryPlaceBack()
        {
            // The test runs twice, once with the default ini and once with an English language
            // file added.
            foreach (string language in new[] { "", "\n[Language]\nenglish.txt\n" })
                using (var h = new ProgramHarness(ini => ini + language).Start())
                {
                    var start = Places(h);
                    // Menu 9 opens the settings form. Mode 3 is applied twice, which rotates the
                    // layout and then rotates it back.
                    h.Menu(9);
                    h.Run(() => h.Get<Control>("textbox114").Text = "3");
                    for (int i = 0; i < 2; i++)
                        h.Run(() => { h.Get<Control>("button104").Focus(); h.Get<CEnhancedButton>("button104").PerformClick(); });
                    Close(h, "form10");
                    h.Menu(14);
                    // The serial parameters are entered in form16 and button165 is clicked, after
                    // which no place may differ from the start.
                    h.Run(() => { h.Get<Control>("textbox162").Text = "4,9600,N,8,1"; h.Get<Control>("button165").Focus(); h.Get<CEnhancedButton>("button165").PerformClick(); });
                    h.Wait(300);
                    var cat = Places(h);
                    Assert.Equal("", Moved(start, cat));
                    Size size = h.Run(() => h.Get<Form>("form16").Size);
                    // The form is doubled and then returned to its own size. After button166 every
                    // place must equal the snapshot taken before.
                    Drag(h, "form16", size.Width * 2, size.Height * 2);
                    Drag(h, "form16", size.Width, size.Height);
                    h.Run(() => h.Get<CEnhancedButton>("button166").PerformClick());
                    Assert.Equal("", Moved(cat, Places(h)));
                    Assert.Empty(h.Errors());
                }
        }

        [Fact]
        public void EveryFormShowsDistinctCaptionsAndNoControlCoversAnother()
        {
            var faults = new List<string>();
            // Voyager is switched on, so its controls are shown and checked too.
            using (var h = new ProgramHarness(ini => ini.Replace("[Voyager]\nno", "[Voyager]\nyes")).Start())
            {
                // form4 is the first form shown. Entering a call there and clicking button41 leads
                // on to form1.
                faults.AddRange(Faults(h, "form4"));
                h.Run(() => { h.Get<CEnhancedTextBox>("textbox41").Text = "N0TEST"; h.Get<CEnhancedButton>("button41").PerformClick(); });
                h.Wait(500);
                faults.AddRange(Faults(h, "form1"));
                h.Run(() => h.Get<CEnhancedButton>("button1").PerformClick());
                h.Wait(300);
                faults.AddRange(Faults(h, "form2"));
                h.Run(() => h.Get<Control>("textbox1").Text = "N0ABC");
                Tools(h, 1);
                faults.AddRange(Faults(h, "form5"));
                Close(h, "form5");
                Tools(h, 2);
                faults.AddRange(Faults(h, "form13"));
                h.Run(() => h.Get<CEnhancedButton>("button130").PerformClick());
                h.Wait(300);
                faults.AddRange(Faults(h, "form14"));
                Close(h, "form14");
                Close(h, "form13");
                Tools(h, 3);
                faults.AddRange(Faults(h, "form9"));
                Close(h, "form9");
                h.Run(() => h.Get<CEnhancedButton>("button26").PerformClick());
                h.Wait(300);
                // Each pair is a menu index and the form it opens. Each form is checked and closed
                // before the next is opened.
                foreach (var item in new[] { Tuple.Create(7, "form6"), Tuple.Create(8, "form3"), Tuple.Create(9, "form10"), Tuple.Create(10, "form11"),
                    Tuple.Create(11, "form12"), Tuple.Create(13, "form15"), Tuple.Create(14, "form16") })
                {
                    h.Menu(item.Item1);
                    h.Wait(300);
                    faults.AddRange(Faults(h, item.Item2));
                    Close(h, item.Item2);
                }
                // The big keyboard of [BigKbd] TYPE=1.
                h.Run(() => typeof(b4p).GetField("var__main_bigkbdtype", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(h.Program, 1));
                h.Run(() => h.Get<CEnhancedButton>("button1").PerformClick());
                h.Wait(300);
                faults.AddRange(Faults(h, "form8"));
                Close(h, "form8");
                Assert.Empty(h.Errors());
            }
            // Faults from all forms are collected first and reported together in one failure
            // message.
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }
    }
}
