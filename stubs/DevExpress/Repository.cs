/*
 * Stand-in for the DevExpress in-place cell editors (not the real library). A repository item only
 * tells the grid stand-in how to show and handle the cells of a column: picture, multi-line text
 * or hyperlink. The grid raises a hyperlink item's Click and DoubleClick for clicks on its cells.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }

        public bool AutoHeight { get; set; } = true;

        public SkinSettings LookAndFeel { get; } = new SkinSettings();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public class SkinSettings
        {
            public string SkinName { get; set; }
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItem
    {
        public event EventHandler Click;

        public event EventHandler DoubleClick;

        /// <summary>Text of the cells of a column without FieldName.</summary>
        public string Caption { get; set; }

        /// <summary>When set, the cells show this image instead of text.</summary>
        public Image Image { get; set; }

        public HorzAlignment ImageAlignment { get; set; }

        public bool SingleClick { get; set; }

        public ProcessWindowStyle BrowserWindowStyle { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal void RaiseClick(bool twice)
        {
            (twice ? DoubleClick : Click)?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureStoreMode PictureStoreMode { get; set; }

        public PictureSizeMode SizeMode { get; set; }

        public string NullText { get; set; }

        public int CustomHeight { get; set; }

        public bool ReadOnly { get; set; }

        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
        public string NullValuePrompt { get; set; }

        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemImageEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }
}
