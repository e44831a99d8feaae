/*
 * Provides a tree view whose items ignore focus that comes from their own inner controls, plus a
 * node view model for it. TreeNodeViewModel raises a change notification only when a value really
 * changes, starts expanded, and keeps its children in an ObservableCollection. EditableTreeView
 * and EditableTreeViewItem both supply EditableTreeViewItem containers, so the focus rule applies
 * at every nesting level.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IxvoMex.Chat.UI
{
    public class TreeNodeViewModel : NotifyPropertyChanged
    {
        private string mNodeText;
        private bool mIsSelected;

        public TreeNodeViewModel()
        {

        }

        public TreeNodeViewModel(string text)
        {
            NodeText = text;
        }

        public string NodeText
        {
            get => mNodeText;
            set
            {
                if (mNodeText != value)
                {
                    mNodeText = value;
                    OnPropertyChanged(nameof(NodeText));
                }
            }
        }

        /// <summary>
        /// Nodes start expanded.
        /// </summary>
        private bool mIsExpanded = true;
        public bool IsExpanded
        {
            get => mIsExpanded;
            set
            {
                if (mIsExpanded != value)
                {
                    mIsExpanded = value;
                    OnPropertyChanged(nameof(IsExpanded));
                }
            }
        }

        public bool IsSelected
        {
            get => mIsSelected;
            set
            {
                if (mIsSelected != value)
                {
                    mIsSelected = value;
                    OnPropertyChanged(nameof(IsSelected));
                }
            }
        }

        /// <summary>
        /// Replacing the whole collection raises no change notification; only changes to its
        /// contents are observed.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<TreeNodeViewModel> Children { get; set; }
            = new System.Collections.ObjectModel.ObservableCollection<TreeNodeViewModel>();
    }

    // 自定义 TreeView
    public class EditableTreeView : TreeView
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new EditableTreeViewItem();
        }
    }

    // 自定义 TreeViewItem
    public class EditableTreeViewItem : TreeViewItem
    {
        /// <summary>
        /// When the focus comes from inside the item, base handling is skipped, so clicking into an
        /// embedded TextBox does not re-select the item.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            // 如果焦点在子 TextBox 上，则不做处理
            if (e.OriginalSource is DependencyObject src)
            {
                // 判断是否来自内部 TextBox
                DependencyObject? parent = VisualTreeHelper.GetParent(src);
                // The walk starts at the source's parent, so focus on the item itself goes to the
                // base handling and selects it; only focus from inside the item returns here.
                while (parent is not null)
                {
                    if (parent == this)
                        return; // 子控件触发，忽略
                    parent = VisualTreeHelper.GetParent(parent);
                }
            }

            base.OnGotFocus(e);
        }

        /// <summary>
        /// Nested levels get the same container type, so deeper items keep this focus rule.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new EditableTreeViewItem();
        }
    }
}
