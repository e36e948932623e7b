/*
 * Copies the current Top, Left, Width and Height values of a long, fixed list of form controls
 * into the shared integer array var__main_elrot. It writes 330 values to slots 0 through 329, in
 * the exact order the statements appear. The next slot index is kept as text in _r: each write
 * parses it with culture cul to pick the slot, and the step after the write formats it back one
 * higher. After the last write, the number of slots used is stored in var__main_elrotind. Any
 * exception goes to ShowError, and both the normal and the failing path return an empty string.
 */
using System;
using System.Windows.Forms;
using System.Resources;


namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Takes no arguments. Its real output is the change to two shared fields, var__main_elrot
        /// and var__main_elrotind; the returned string carries no data. The array must have at
        /// least 330 elements, because the highest index written is 329. With fewer elements, the
        /// write that reaches the first missing index throws, and control jumps to the catch. Each
        /// call starts again at slot 0, so a second call overwrites the first call's values instead
        /// of appending after them.
        /// </summary>
        private String __main_savrotat()
        {
            // _r has two jobs. Inside the try it is the text form of the next slot index, and at
            // the end it becomes the return value. Because it starts out empty, the catch path can
            // fall back to the same empty string without any extra setup.
            String _r = "";
            // Every write and every counter step sits inside this one try, so a failure at any
            // slot stops the whole sequence there. Slots before the failing one keep the values
            // just written. Slots after it keep whatever an earlier call left in them.
            // var__main_elrotind is not touched, because that assignment comes only after the last
            // write.
            try
            {
                // Setting the counter to "0" is what makes every call begin at the first slot.
                // From here on _r is never empty inside the try, so the `_r == ""` test in each
                // index expression always takes the Double.Parse branch. The fallback to 0 would
                // only come into play if _r were cleared partway through the sequence.
                _r = "0";
                // The index expression parses "0" with culture cul to 0.0 and casts it to the int
                // 0. Any fraction would be dropped by the cast, but the counter only ever holds
                // whole numbers. The stored value is label44.Top divided by 1, passed through
                // Convert.ToInt32, then added to 0. For an integer property these steps return the
                // number unchanged, so slot 0 simply receives label44.Top. Every later write has
                // this same shape; only the control and the property differ from one statement to
                // the next.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label44.Top / 1)));
                // Every write is followed by this increment, so each value goes into
                // the next free slot. Slot 0 is label44.Top, and after this line _r is "1".
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // Slot 1 takes label44.Left. With the next two writes, label44 fills four
                // consecutive slots in the order Top, Left, Height, Width (slots 0 to 3). Anything
                // that reads these slots back by index has to follow that same order to get each
                // property of label44.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label44.Left / 1)));
                // Worked step: _r is "1" here. Double.Parse gives 1.0, adding 1 gives 2.0, and
                // ToString(cul) turns that into "2", the index for label44.Height. Formatting and
                // parsing both use cul, so the text the counter writes is always text the next
                // parse can read. Whole-number doubles up to 330 format with no decimal point, so
                // the next int cast is exact. Every later increment repeats this round trip.
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label44.Height / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label44.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // label46 repeats label44's layout one block later: Top, Left, Height and Width in
                // slots 4, 5, 6 and 7. A value's slot depends only on how many writes come before
                // it. Adding or removing any statement above therefore shifts the slot of every
                // value below it by one.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label46.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label46.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label46.Height / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label46.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // table1 stores only its size: Height in slot 8 and Width in slot 9. Its Top and
                // Left are not recorded. The order here is Height before Width, the reverse of the
                // Width-then-Height order used later for textbox31 and table11. The order for each
                // control has to be read from its own statements.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table1.Height / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table1.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // table2 contributes two values that do not form a matching pair: its Top in slot
                // 10 and its Width in slot 11. Its Left and Height do not appear anywhere in the
                // list.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table2.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table2.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // button1, button2, button3 and button6 each add a Top then a Left, taking slots
                // 12 and 13, 14 and 15, 16 and 17, and 18 and 19. button6 comes straight after
                // button3, so the slot order follows the statement order, not the numbers in the
                // control names.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button1.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button1.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button2.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button2.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button3.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button3.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button6.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button6.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // checkbox1 stores Top in slot 20 and Left in slot 21. It is the last
                // Top-then-Left pair before a stretch of mostly single values.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_checkbox1.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_checkbox1.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // combobox1 stores only its Width, in slot 22. combobox2 follows with Left in slot
                // 23 and Width in slot 24, with no Top. The number of slots a control uses
                // therefore varies, and it cannot be inferred from the control's type.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox1.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox2.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox2.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // Three Left-only values follow: button5 in slot 25, textbox02 in slot 26 and
                // button4 in slot 27. None of their Top values are recorded.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button5.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox02.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button4.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // textbox4 takes three slots in the order Left, Top, Width, at 28, 29 and 30. It
                // is the first control here stored Left before Top, the reverse of label44 and the
                // buttons above. A position pair cannot be assumed to start with Top.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox4.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox4.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox4.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // label24 goes back to Top then Left, in slots 31 and 32.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label24.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label24.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // Six Left-only values fill slots 33 to 38: textbox2, combobox6, label22,
                // textbox3, combobox7 and label2, in that order. None of them has a Top stored.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox2.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox6.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label22.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox3.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox7.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label2.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // From textbox5 on, controls are stored as Left-then-Top pairs. textbox5 uses
                // slots 39 and 40, label25 uses 41 and 42, textbox6 uses 43 and 44, and label26
                // uses 45 and 46. The pattern continues without a break through textbox20 at slots
                // 85 and 86.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox5.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox5.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label25.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label25.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox6.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox6.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label26.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label26.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // textbox21 takes slots 47 and 48, combobox5 takes 49 and 50, textbox7 takes 51
                // and 52, and label27 takes 53 and 54. Each is stored Left first.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox21.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox21.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox5.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox5.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox7.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox7.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label27.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label27.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // The Left-then-Top pairs continue: textbox8 at 55 and 56, label28 at 57 and 58,
                // textbox9 at 59 and 60, label29 at 61 and 62, textbox10 at 63 and 64, label210 at
                // 65 and 66, and combobox8 at 67 and 68.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox8.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox8.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label28.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label28.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox9.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox9.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label29.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label29.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox10.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox10.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label210.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label210.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox8.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox8.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // Five buttons follow as Left-then-Top pairs, in the order button27, button22,
                // button23, button24, button26, filling slots 69 to 78. button27 is listed first,
                // ahead of the lower-numbered buttons, so it sits at 69 and 70.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button27.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button27.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button22.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button22.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button23.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button23.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button24.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button24.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button26.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button26.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // radiobtn21 uses slots 79 and 80, and radiobtn2 uses 81 and 82, each stored Left
                // then Top.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_radiobtn21.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_radiobtn21.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_radiobtn2.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_radiobtn2.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // label20 fills slots 83 and 84, and textbox20 fills 85 and 86. textbox20's Left
                // and Top are read again further down and stored a second time, so these two slots
                // are not the only place its position appears.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label20.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label20.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox20.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox20.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // Three Top-only values come next: imagebutton1.Top in slot 87, label13.Top in
                // slot 88 and textbox22.Top in slot 89.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_imagebutton1.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label13.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox22.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // table3, table4, table5 and table7 each store Top then Height: table3 in 90 and
                // 91, table4 in 92 and 93, table5 in 94 and 95, and table7 in 96 and 97. table6 is
                // not in this group; it is stored further down with Top, Width and Height.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table3.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table3.Height / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table4.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table4.Height / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table5.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table5.Height / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table7.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table7.Height / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // textbox23 contributes only its Top, in slot 98.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox23.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // textbox20.Left and textbox20.Top are written again, now to slots 99 and 100. The
                // statements in between only read properties and write array slots, so after a
                // normal run slot 99 holds the same Left as slot 85, and slot 100 the same Top as
                // slot 86. Both pairs take up their own slots, so every later index counts all
                // four.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox20.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox20.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // checkbox101, checkbox102, checkbox104 and checkbox105 store Left then Top in
                // slots 101 to 108. No checkbox103 appears in the list, so checkbox104 follows
                // checkbox102 directly, at slots 105 and 106.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_checkbox101.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_checkbox101.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_checkbox102.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_checkbox102.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_checkbox104.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_checkbox104.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_checkbox105.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_checkbox105.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // label101 uses 109 and 110, textbox101 uses 111 and 112, button101 uses 113 and
                // 114, button102 uses 115 and 116, label102 uses 117 and 118, and textbox102 uses
                // 119 and 120. All are stored Left then Top.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label101.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label101.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox101.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox101.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button101.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button101.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button102.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button102.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label102.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label102.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox102.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox102.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // The order flips here: listbox51 stores Top first, in slot 121, and Left in slot
                // 122. Every Top and Left pair from here to the end stores Top before Left, unlike
                // the Left-first run that ended with textbox102.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_listbox51.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_listbox51.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // textbox54 uses 123 and 124, label51 uses 125 and 126, textbox51 uses 127 and
                // 128, label52 uses 129 and 130, textbox52 uses 131 and 132, label53 uses 133 and
                // 134, and textbox53 uses 135 and 136.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox54.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox54.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label51.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label51.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox51.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox51.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label52.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label52.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox52.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox52.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label53.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label53.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox53.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox53.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // button51, button52 and button53 take slots 137 to 142. combobox51 follows at 143
                // and 144, label55 at 145 and 146, and button31 at 147 and 148.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button51.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button51.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button52.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button52.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button53.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button53.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox51.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox51.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label55.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label55.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button31.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button31.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // textbox31 stores its size instead of its position: Width in slot 149 and Height
                // in slot 150.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox31.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox31.Height / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // table6 uses three slots: Top in 151, Width in 152 and Height in 153. Its Left is
                // not stored.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table6.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table6.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table6.Height / 1)));
                // After table6.Height, this step moves the counter from "153" to "154".
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // button62 and button63 use slots 154 to 157 as Top then Left. button64 stores
                // only Top, in slot 158, so the next pair starts at slot 159.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button62.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button62.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button63.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button63.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button64.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // label61, label62 and label64 store Top then Left in slots 159 to 164. No label63
                // appears, so label64 follows label62 directly, at 163 and 164.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label61.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label61.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label62.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label62.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label64.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label64.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // A run of 37 buttons with names in the 800 range starts here, each stored Top
                // then Left, covering slots 165 to 238. Slots follow the listed order, not the
                // numbers. button845 is first, at 165 and 166, button841 is second, at 167 and
                // 168, and button800 is only eighth, at 179 and 180.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button845.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button845.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button841.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button841.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // button806 and button807 take slots 169 to 172, and button842 takes 173 and 174.
                // Because button842 sits between the 80x buttons, neither the 84x names nor the
                // 80x names form one unbroken block of slots.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button806.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button806.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button807.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button807.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button842.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button842.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button808.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button808.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button809.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button809.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button800.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button800.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button840.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button840.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button843.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button843.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button844.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button844.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // button824, button825 and button826 sit in slots 187 to 192. button832 follows at
                // 193 and 194, and button814 at 195 and 196.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button824.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button824.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button825.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button825.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button826.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button826.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button832.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button832.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button814.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button814.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button827.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button827.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button829.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button829.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button834.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button834.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // To find a button's slots in this run, count its position in the list. The nth
                // button listed has its Top at 165 + 2 × (n − 1) and its Left one slot later.
                // button830 is twentieth, which gives 165 + 38 = 203 for Top and 204 for Left, the
                // slots used here.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button830.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button830.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button818.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button818.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button810.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button810.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button828.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button828.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button813.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button813.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button815.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button815.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button816.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button816.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button817.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button817.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // button819 takes 219 and 220, button820 takes 221 and 222, button835 takes 223
                // and 224, and button833 takes 225 and 226.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button819.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button819.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button820.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button820.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button835.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button835.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button833.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button833.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button812.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button812.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button831.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button831.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // button811 takes 231 and 232. The last three of the run, button823, button822 and
                // button821, are listed in descending order at 233 to 238. The Left of button821,
                // in slot 238, closes the run.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button811.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button811.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button823.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button823.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button822.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button822.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button821.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button821.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // button901 through button924 follow in numeric order: 24 buttons, each Top then
                // Left, filling slots 239 to 286. Here the slot can be computed from the name.
                // buttonN has its Top at 239 + 2 × (N − 901), so button910 has Top at 257 and Left
                // at 258.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button901.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button901.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button902.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button902.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button903.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button903.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button904.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button904.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button905.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button905.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button906.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button906.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button907.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button907.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button908.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button908.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button909.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button909.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button910.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button910.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button911.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button911.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button912.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button912.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button913.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button913.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button914.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button914.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button915.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button915.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // Check of that formula: button916 gives 239 + 2 × 15 = 269 for Top, and this
                // write does use slot 269, with Left in 270.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button916.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button916.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button917.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button917.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button918.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button918.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button919.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button919.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button920.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button920.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button921.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button921.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button922.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button922.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button923.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button923.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button924.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button924.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // After button924 the list jumps to button931, at slots 287 and 288, and then
                // button930, at 289 and 290. The higher number comes first, so the formula from
                // the 900 run does not extend past button924.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button931.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button931.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button930.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button930.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // label91 takes 291 and 292, and combobox111 takes 293 and 294. button111,
                // button112 and button113 then fill 295 to 300, each stored Top first.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label91.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_label91.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox111.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox111.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button111.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button111.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button112.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button112.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button113.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button113.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // table11 stores Width in slot 301 and Height in slot 302, in the same
                // Width-then-Height order as textbox31.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table11.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table11.Height / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // Eight controls follow with Top then Left: lhelp at 303 and 304, tmessage at 305
                // and 306, combobox122 at 307 and 308, buopen at 309 and 310, buclose at 311 and
                // 312, buexit at 313 and 314, lport at 315 and 316, and tport at 317 and 318.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_lhelp.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_lhelp.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_tmessage.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_tmessage.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox122.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_combobox122.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_buopen.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_buopen.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_buclose.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_buclose.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_buexit.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_buexit.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_lport.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_lport.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_tport.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_tport.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // lmessage stores Top in 319, then Width in 320 and Height in 321, with no Left.
                // textbox150 adds only its Width, in slot 322.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_lmessage.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_lmessage.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_lmessage.Height / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_textbox150.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // table15 uses slots 323, 324 and 325 for Top, Width and Height, the same three
                // properties in the same order as table6.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table15.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table15.Width / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_table15.Height / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // The last four values are button151's Top and Left in 326 and 327 and button152's
                // Top and Left in 328 and 329. Slot 329 is the highest index this method writes,
                // so it sets the minimum array length of 330.
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button151.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button151.Left / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button152.Top / 1)));
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                var__main_elrot[(int)(_r == "" ? 0 : Double.Parse(_r, cul))] = (int)(0 + System.Convert.ToInt32((__main_button152.Left / 1)));
                // After the write to slot 329, this step turns "329" into "330". It works like
                // every earlier increment, so the counter ends one past the last slot used.
                _r = ((_r == "" ? 0 : Double.Parse(_r, cul)) + 1).ToString(cul);
                // var__main_elrotind receives 330.0. That is both the number of slots filled and
                // the index one past the last, so slots 0 to 329 hold this run's values. It is
                // assigned only after the final write, so a run that fails partway leaves in place
                // whatever value the field held before the call.
                this.var__main_elrotind = (_r == "" ? 0 : Double.Parse(_r, cul));
                // Clearing _r makes the method return an empty string on success. The counter
                // itself is not passed back to the caller; the count reaches other code only
                // through var__main_elrotind.
                _r = "";
            }
            catch (Exception ex) {
              // Any exception raised by a parse, a conversion, a property read or an array index
              // lands here. ShowError receives it together with the text "_main_savrotat", which
              // identifies this method in whatever it reports.
              ShowError(ex, "_main_savrotat");
              // _r can hold a slot number when the exception comes partway through, and without
              // this reset that number would be returned. With it, success and failure both return
              // "", so the caller cannot tell them apart from the return value alone.
              _r = "";};
            // On both paths shown, _r is empty by the time it is returned.
            return _r;
        }

    }
}
