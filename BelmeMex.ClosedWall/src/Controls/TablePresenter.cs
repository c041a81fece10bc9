/*
 * A lookless WPF control that exposes a table, its display name and two commands as dependency
 * properties, so templates and bindings can supply and consume them.
 */
using BelmeMex.ClosedWall.Models;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeMex.ClosedWall.Controls
{
    public class TablePresenter : Control
    {
        /// <summary>
        /// Every property here is registered without metadata, so each defaults to null and no
        /// change callback runs when it is set.
        /// </summary>
        public static readonly DependencyProperty TableProperty = DependencyProperty.Register(nameof(Table), typeof(TableModel), typeof(TablePresenter));

        public TableModel Table
        {
            get => (TableModel)GetValue(TableProperty);
            set => SetValue(TableProperty, value);
        }

        public static readonly DependencyProperty TableNameProperty = DependencyProperty.Register(nameof(TableName), typeof(string), typeof(TablePresenter));

        public string TableName
        {
            get => (string)GetValue(TableNameProperty);
            set => SetValue(TableNameProperty, value);
        }

        /// <summary>
        /// Neither command is invoked by this class; it only stores the commands for bindings to
        /// use.
        /// </summary>
        public static readonly DependencyProperty ViewCommandProperty = DependencyProperty.Register(nameof(ViewCommand), typeof(ICommand), typeof(TablePresenter));

        public ICommand ViewCommand
        {
            get => (ICommand)GetValue(ViewCommandProperty);
            set => SetValue(ViewCommandProperty, value);
        }

        public static readonly DependencyProperty ChangeCommandProperty = DependencyProperty.Register(nameof(ChangeCommand), typeof(ICommand), typeof(TablePresenter));

        public ICommand ChangeCommand
        {
            get => (ICommand)GetValue(ChangeCommandProperty);
            set => SetValue(ChangeCommandProperty, value);
        }
    }
}
