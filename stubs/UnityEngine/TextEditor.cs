// A plain stand-in for the Unity engine: only what the blocks call.
// Edits content.text: pos is the cursor and selectPos the other end of the selection. Lines end at
// '\n' (a graphical line and a paragraph are a line here), a word is a run of non-blank characters,
// and the clipboard is kept in memory. No key is bound to an edit here, so HandleKeyEvent handles
// none.
using System;

namespace UnityEngine
{
    public class TextEditor
    {
        public enum DblClickSnapping : byte { WORDS, PARAGRAPHS }

        /// <summary>
        /// Unity keeps copied text on the system clipboard through GUIUtility.systemCopyBuffer,
        /// while here it stays in this static field, shared by every TextEditor and never seen
        /// outside the process.
        /// </summary>
        static string s_Clipboard = "";

        public GUIContent content = new GUIContent();
        public int pos;
        public int selectPos;
        public bool multiline;
        public bool isPasswordField;
        public GUIStyle style = GUIStyle.none;
        public Rect position;
        public int controlID;
        public Vector2 scrollOffset;
        public bool hasHorizontalCursorPos;
        public Vector2 graphicalCursorPos;
        public Vector2 graphicalSelectCursorPos;

        int m_AltCursor = -1;
        DblClickSnapping m_Snapping;
        bool m_WholeWords;
        string m_BackupText;
        int m_BackupPos;
        int m_BackupSelectPos;

        string text { get { return content.text ?? ""; } set { content.text = value; } }
        int selStart { get { return Math.Min(pos, selectPos); } }
        int selEnd { get { return Math.Max(pos, selectPos); } }

        public bool hasSelection { get { return pos != selectPos; } }
        public string SelectedText { get { return text.Substring(selStart, selEnd - selStart); } }

        int LineStart(int p) { return p == 0 ? 0 : text.LastIndexOf('\n', p - 1) + 1; }
        int LineEnd(int p) { int end = text.IndexOf('\n', p); return end < 0 ? text.Length : end; }
        bool Blank(int i) { return char.IsWhiteSpace(text[i]); }

        int WordEndForward(int p) { while (p < text.Length && Blank(p)) p++; while (p < text.Length && !Blank(p)) p++; return p; }
        int WordStartBackward(int p) { while (p > 0 && Blank(p - 1)) p--; while (p > 0 && !Blank(p - 1)) p--; return p; }
        int EndOfPreviousWord(int p) { while (p > 0 && !Blank(p - 1)) p--; while (p > 0 && Blank(p - 1)) p--; return p; }

        public int FindStartOfNextWord(int p)
        {
            while (p < text.Length && !Blank(p)) p++;
            while (p < text.Length && Blank(p)) p++;
            return p;
        }

        // The same column on the line before or after, or the text's start or end past the edge.
        int LineUp(int p) { int start = LineStart(p); return start == 0 ? 0 : Math.Min(LineStart(start - 1) + p - start, start - 1); }
        int LineDown(int p) { int end = LineEnd(p); return end == text.Length ? end : Math.Min(end + 1 + p - LineStart(p), LineEnd(end + 1)); }
        int ParagraphForward(int p) { return p < text.Length ? LineEnd(text[p] == '\n' ? p + 1 : p) : p; }
        int ParagraphBackward(int p) { return p > 0 ? LineStart(text[p - 1] == '\n' ? p - 1 : p) : 0; }

        void MoveTo(int p) { pos = selectPos = p; }

        public void ClampPos()
        {
            pos = Mathf.Clamp(pos, 0, text.Length);
            selectPos = Mathf.Clamp(selectPos, 0, text.Length);
        }

        // With a selection, moving left or right goes to its start or end.
        public void MoveLeft() { MoveTo(hasSelection ? selStart : Math.Max(pos - 1, 0)); }
        public void MoveRight() { MoveTo(hasSelection ? selEnd : Math.Min(pos + 1, text.Length)); }
        public void MoveUp() { MoveTo(LineUp(selStart)); }
        public void MoveDown() { MoveTo(LineDown(selEnd)); }
        public void MoveLineStart() { MoveTo(LineStart(selStart)); }
        public void MoveLineEnd() { MoveTo(LineEnd(selEnd)); }
        public void MoveGraphicalLineStart() { MoveTo(LineStart(selStart)); }
        public void MoveGraphicalLineEnd() { MoveTo(LineEnd(selEnd)); }
        public void MoveTextStart() { MoveTo(0); }
        public void MoveTextEnd() { MoveTo(text.Length); }
        public void MoveParagraphForward() { MoveTo(ParagraphForward(selEnd)); }
        public void MoveParagraphBackward() { MoveTo(ParagraphBackward(selStart)); }
        public void MoveWordRight() { MoveTo(WordEndForward(selEnd)); }
        public void MoveWordLeft() { MoveTo(WordStartBackward(selStart)); }
        public void MoveToStartOfNextWord() { MoveTo(FindStartOfNextWord(selEnd)); }
        public void MoveToEndOfPreviousWord() { MoveTo(EndOfPreviousWord(selStart)); }

        // The Select moves take the cursor along and leave selectPos where it was.
        public void SelectLeft() { pos = Math.Max(pos - 1, 0); }
        public void SelectRight() { pos = Math.Min(pos + 1, text.Length); }
        public void SelectUp() { pos = LineUp(pos); }
        public void SelectDown() { pos = LineDown(pos); }
        public void SelectTextStart() { pos = 0; }
        public void SelectTextEnd() { pos = text.Length; }
        public void SelectWordRight() { pos = WordEndForward(pos); }
        public void SelectWordLeft() { pos = WordStartBackward(pos); }
        public void SelectToStartOfNextWord() { pos = FindStartOfNextWord(pos); }
        public void SelectToEndOfPreviousWord() { pos = EndOfPreviousWord(pos); }
        public void SelectParagraphForward() { pos = ParagraphForward(pos); }
        public void SelectParagraphBackward() { pos = ParagraphBackward(pos); }
        public void SelectGraphicalLineStart() { pos = LineStart(pos); }
        public void SelectGraphicalLineEnd() { pos = LineEnd(pos); }

        // The selection grows to the start or end of the line at its own start or end.
        public void ExpandSelectGraphicalLineStart() { if (pos <= selectPos) pos = LineStart(pos); else selectPos = LineStart(selectPos); }
        public void ExpandSelectGraphicalLineEnd() { if (pos >= selectPos) pos = LineEnd(pos); else selectPos = LineEnd(selectPos); }

        public void SelectAll() { selectPos = 0; pos = text.Length; }
        public void SelectNone() { selectPos = pos; }

        public void SelectCurrentWord()
        {
            int start = pos, end = pos;
            while (start > 0 && !Blank(start - 1)) start--;
            while (end < text.Length && !Blank(end)) end++;
            selectPos = start;
            pos = end;
        }

        public void SelectCurrentParagraph() { selectPos = LineStart(pos); pos = LineEnd(pos); }

        public bool DeleteSelection()
        {
            if (!hasSelection)
                return false;
            int start = selStart;
            text = text.Remove(start, selEnd - start);
            MoveTo(start);
            return true;
        }

        public bool Delete()
        {
            if (hasSelection)
                return DeleteSelection();
            if (pos >= text.Length)
                return false;
            text = text.Remove(pos, 1);
            return true;
        }

        public bool Backspace()
        {
            if (hasSelection)
                return DeleteSelection();
            if (pos == 0)
                return false;
            text = text.Remove(pos - 1, 1);
            MoveTo(pos - 1);
            return true;
        }

        public bool DeleteWordBack()
        {
            if (hasSelection)
                return DeleteSelection();
            selectPos = WordStartBackward(pos);
            return DeleteSelection();
        }

        public bool DeleteWordForward()
        {
            if (hasSelection)
                return DeleteSelection();
            selectPos = FindStartOfNextWord(pos);
            return DeleteSelection();
        }

        public void ReplaceSelection(string replace)
        {
            DeleteSelection();
            text = text.Insert(pos, replace ?? "");
            MoveTo(pos + (replace ?? "").Length);
        }

        public void Insert(char c) { ReplaceSelection(c.ToString()); }

        // A password field's text is not copied.
        public void Copy()
        {
            if (hasSelection && !isPasswordField)
                s_Clipboard = SelectedText;
        }

        public bool Cut()
        {
            if (isPasswordField)
                return false;
            Copy();
            return DeleteSelection();
        }

        public bool CanPaste() { return s_Clipboard.Length != 0; }

        public bool Paste()
        {
            if (!CanPaste())
                return false;
            // A single-line field loses its newlines here, while Unity turns each line break into
            // a space before pasting.
            ReplaceSelection(multiline ? s_Clipboard : s_Clipboard.Replace("\n", ""));
            return true;
        }

        public void SaveBackup()
        {
            m_BackupText = text;
            m_BackupPos = pos;
            m_BackupSelectPos = selectPos;
        }

        public void Undo()
        {
            if (m_BackupText == null)
                return;
            text = m_BackupText;
            pos = m_BackupPos;
            selectPos = m_BackupSelectPos;
        }

        // A single-line field selects its whole text on focus.
        public void OnFocus()
        {
            if (multiline)
                MoveTo(0);
            else
                SelectAll();
        }

        public void OnLostFocus() { scrollOffset = Vector2.zero; }

        int IndexAt(Vector2 cursorPosition) { return style.GetCursorStringIndex(position, content, cursorPosition + scrollOffset); }

        public void MoveCursorToPosition(Vector2 cursorPosition) { MoveTo(IndexAt(cursorPosition)); }

        // Drag selection extends by whole words when set to, or by whole paragraphs when the
        // double-click snapping says so.
        public void SelectToPosition(Vector2 cursorPosition)
        {
            int p = IndexAt(cursorPosition);
            if (m_WholeWords)
                p = m_Snapping == DblClickSnapping.WORDS ? (p < selectPos ? WordStartBackward(p) : WordEndForward(p)) : (p < selectPos ? LineStart(p) : LineEnd(p));
            pos = p;
        }

        public void MoveAltCursorToPosition(Vector2 cursorPosition) { m_AltCursor = IndexAt(cursorPosition); }

        public bool IsOverSelection(Vector2 cursorPosition)
        {
            int p = IndexAt(cursorPosition);
            return p > selStart && p < selEnd;
        }

        // Moves the selected text to the alt cursor (as a drop does) and selects it there.
        public void MoveSelectionToAltCursor()
        {
            if (m_AltCursor < 0 || !hasSelection || (m_AltCursor > selStart && m_AltCursor < selEnd))
                return;
            string moved = SelectedText;
            int target = m_AltCursor > selStart ? m_AltCursor - moved.Length : m_AltCursor;
            DeleteSelection();
            text = text.Insert(target, moved);
            selectPos = target;
            pos = target + moved.Length;
        }

        public void DblClickSnap(DblClickSnapping snapping) { m_Snapping = snapping; }
        public void MouseDragSelectsWholeWords(bool on) { m_WholeWords = on; }

        /// <summary>
        /// Unity looks the key up in its table of key bindings, performs the matching edit, and
        /// returns true when a binding is found.
        /// </summary>
        public bool HandleKeyEvent(Event e) { return false; }

        // Nothing is drawn; the cursor's and selection end's places in the text are worked out.
        public void DrawCursor(string text)
        {
            GUIContent shown = new GUIContent(text);
            graphicalCursorPos = style.GetCursorPixelPosition(position, shown, pos);
            graphicalSelectCursorPos = style.GetCursorPixelPosition(position, shown, selectPos);
        }
    }
}
