/*
 * Stand-in for the DevExpress WinForms grid (not served here): a GridControl is a DataGridView bound
 * to its DataSource; its GridView adds one column per visible GridColumn (a check box where the column
 * edits with RepositoryItemCheckEdit), or lets the grid generate them when it has none. RefreshData
 * re-reads a plain list, and CustomDrawRowIndicator sets each row header's text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// OptionsView.ShowGroupPanel is accepted but nothing is drawn for it in this stub, and a
    /// column's Width is used only when it also has a MaxWidth, whereas DevExpress draws the group
    /// panel when asked and sizes each column to its Width.
    /// </summary>
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = System.Drawing.SystemColors.Window;
            // A ticked check box is written back to the bound item at once.
            CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (CurrentCell is DataGridViewCheckBoxCell)
                {
                    CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
        }

        public BaseView MainView { get; set; }
        public object MenuManager { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            (MainView as GridView)?.UpdateIndicators();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class IndicatorInfo
    {
        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public IndicatorInfo Info { get; } = new IndicatorInfo { IsRowIndicator = true, DisplayText = "" };
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public int IndicatorWidth { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        public override void EndInit()
        {
            if (IndicatorWidth > 0)
            {
                GridControl.RowHeadersWidth = IndicatorWidth;
            }
            // Editable and the columns are read only here, at EndInit, so changing them later has
            // no effect, unlike DevExpress, which applies them at once.
            GridControl.ReadOnly = !OptionsBehavior.Editable;
            if (Columns.Count == 0)
            {
                return;
            }
            GridControl.AutoGenerateColumns = false;
            foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                GridControl.Columns.Add(column.CreateColumn());
            }
        }

        /// <summary>Shows what was added to, removed from or changed in the bound list.</summary>
        public void RefreshData()
        {
            if (GridControl.DataSource != null)
            {
                ((CurrencyManager)GridControl.BindingContext[GridControl.DataSource]).Refresh();
            }
            UpdateIndicators();
        }

        public void CloseEditor()
        {
            GridControl.EndEdit();
        }

        public void DeleteSelectedRows()
        {
            // The DataSource must be a plain list here; a DataTable is not an IList, so the cast
            // throws, while DevExpress deletes DataTable rows as well.
            foreach (DataGridViewRow row in GridControl.SelectedRows)
            {
                ((IList)GridControl.DataSource).Remove(row.DataBoundItem);
            }
            RefreshData();
        }

        /// <summary>
        /// The indicator event runs only after binding and after RefreshData, whereas DevExpress
        /// raises it each time the indicator is drawn.
        /// </summary>
        internal void UpdateIndicators()
        {
            foreach (DataGridViewRow row in GridControl.Rows)
            {
                var e = new RowIndicatorCustomDrawEventArgs(row.Index);
                CustomDrawRowIndicator?.Invoke(this, e);
                row.HeaderCell.Value = e.Info.DisplayText;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
    }

    public class GridColumn : Component
    {
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        internal DataGridViewColumn CreateColumn()
        {
            DataGridViewColumn column = ColumnEdit is RepositoryItemCheckEdit
                ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                : new DataGridViewTextBoxColumn();
            column.Name = Name;
            column.HeaderText = Caption;
            column.DataPropertyName = FieldName;
            column.ReadOnly = !OptionsColumn.AllowEdit;
            if (MinWidth > 0)
            {
                column.MinimumWidth = MinWidth;
            }
            // A column with a width limit keeps its width; the others share what is left.
            if (MaxWidth > 0)
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                column.Width = Width > 0 ? Width : MaxWidth;
            }
            if (AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center)
            {
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            return column;
        }
    }
}
