/*
 * Base window for data-entry forms that handles NHibernate sessions, entity reloading and
 * validation display. Child forms are made with Form, which links them to this parent and passes
 * on the connection context. The child either gets a new session id or keeps Guid.Empty, in which
 * case Session falls through to the parent's session. On load, a form with its own session reloads
 * every member marked with EntityAttribute into that session. On close it closes that session and
 * calls the parent's RaiseRefresh, which reloads the parent's data and raises RefreshData.
 * SetError pairs an error icon with a brief tooltip, and OnPaint can draw a bottom bar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using Common.VO;
using Common.FDM;
using System.Runtime.CompilerServices;
using XPValidatingControls;
using Common.DAO;
using NHibernate;
using System.ComponentModel;

namespace Common.Forms {
  [Serializable]
  public class FormBase: XPValidationForm {

    public const int BottomBarHeight = 61;

    private ConnectionContext _connectionContext;
    public ConnectionContext _ConnectionContext {
      get { return _connectionContext; }
      set {
        _connectionContext = value;
        _fdmFactory = new FDMFactory();
        // The setter also replaces the FDM factory. If the concrete form declares an instance
        // field named _fdm, it creates an object of that field's type, hands it the context and
        // stores it there. The field type must derive from FDMBase and have a parameterless
        // constructor, or the cast, Set or CreateInstance fails.
        FieldInfo fdmInfo = GetType().GetField("_fdm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (fdmInfo != null) {
          FDMBase fdm = Activator.CreateInstance(fdmInfo.FieldType) as FDMBase;
          fdm.Set(_connectionContext);
          fdmInfo.SetValue(this, fdm);
        }
      }
    }

    private FDMFactory _fdmFactory;
    private EventHandler refreshRequested;

    /// <summary>
    /// событие запроса обновления данных
    /// </summary>
    [Category("Behavior")]
    public event EventHandler RefreshData {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { refreshRequested += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { refreshRequested -= value; }
    }

    /// <summary>
    /// Does nothing unless RefreshData has handlers. Otherwise it resets this form's session id in
    /// SessionManager and reloads marked entities if the form owns a session, so handlers see
    /// reloaded data.
    /// </summary>
    protected void RaiseRefresh(object sender) {
      if (refreshRequested != null) {
        SessionManager.Instance.Reset(_sessionId);
        ReloadEntities();
        refreshRequested(sender, new EventArgs());
      }
    }

    protected FDMFactory _FdmFactory {
      get {
        return FdmFactory;
      }
    }

    private Guid _objectId;
    [Category("!XPForm"), Browsable(false)]
    public Guid ObjectId { get { return _objectId; } set { _objectId = value; } }

    private bool _drawBottomBar;
    [Category("!XPForm")]
    public bool DrawBottomBar {
      get { return _drawBottomBar; }
      set {
        _drawBottomBar = value;
        Invalidate();
      }
    }

    private FormModes _formMode = FormModes.View;
    [Category("!XPForm")]
    public FormModes FormMode { get { return _formMode; } set { _formMode = value; } }

    private ErrorProvider _errorProvider;
    private ToolTip _toolTip;

    /// <summary>
    /// Guid.Empty means the form borrows its parent's session; any other value is its own key in
    /// SessionManager.
    /// </summary>
    private Guid _sessionId = Guid.Empty;

    private FormBase _parentForm;

    public FormBase() {
      _errorProvider = new ErrorProvider();
      _toolTip = new ToolTip();
      _errorProvider.ContainerControl = this;
      AutoScaleMode = AutoScaleMode.None;
      ShowInTaskbar=false;
    }

    public T Form<T>() where T : FormBase, new() {
      return Form<T>(false);
    }

    public T Form<T>(bool ownSession) where T : FormBase, new() {
      return Form(typeof(T), ownSession) as T;
    }

    protected FormBase Form(Type formType) {
      return Form(formType, false);
    }

    /// <summary>
    /// Hides the base method so forms made by Form open owned by their parent; the hiding applies
    /// only when called through a FormBase-typed reference.
    /// </summary>
    public new DialogResult ShowDialog() {
      if (_parentForm != null)
        return ShowDialog(_parentForm);
      else
        return base.ShowDialog();
    }

    protected FormBase Form(Type formType, bool ownSession) {
      var result = Activator.CreateInstance(formType) as FormBase;
      // The parent link is used for dialog ownership, for session lookup and for the refresh call
      // on close.
      result._parentForm = this;
      result._ConnectionContext = _ConnectionContext;
      result._sessionId = ownSession?Guid.NewGuid():Guid.Empty;
      return result;
    }

    public DialogResult SelectDialog() {
      FormMode = FormModes.Select;
      return ShowDialog();
    }

    #region ValidatingControls

    public override void SetError(Control ctrl, string error) {
      _errorProvider.SetError(ctrl, error);
      // The tooltip appears just below the control (y = Height + 1) and hides after 2000 ms, while
      // the error icon stays.
      _toolTip.Show(error, ctrl, 0, ctrl.Height + 1, 2000);
    }

    #endregion

    #region DataBinding

    /// <summary>
    /// An empty list is bound as an XPBindingList of its item type, so an empty List&lt;T&gt;
    /// becomes XPBindingList&lt;T&gt;. A non-empty list or a non-list value is bound directly and
    /// the bindings are reset.
    /// </summary>
    public static void SetDataSource(BindingSource bindingSource, object data) {
      var listBindingData = ListBindingHelper.GetList(data) as IList;
      if (listBindingData != null && listBindingData.Count == 0) {
        Type listItemType = ListBindingHelper.GetListItemType(listBindingData);

        Type bindingListType = typeof(XPBindingList<>).MakeGenericType(new Type[] { listItemType });
        var bindingList = Activator.CreateInstance(bindingListType, new object[] { listBindingData});

        bindingSource.DataSource = bindingList;
      } else {
        bindingSource.DataSource = data;
        bindingSource.ResetBindings(false);
      }
    }

    /// <summary>
    /// Stores the designer container so EndEdit can find its BindingSource components; until this
    /// is called, EndEdit does nothing.
    /// </summary>
    protected void InitBindingSources(System.ComponentModel.IContainer components) {
      _nestedFormComponents = components;
    }

    protected void EndEdit() {
      if (_nestedFormComponents != null) {
        foreach (Component c in _nestedFormComponents.Components) {
          if (c is BindingSource) {
            (c as BindingSource).EndEdit();
          }
        }
      }
    }



    #endregion

    #region EventHandlers

    private System.ComponentModel.IContainer _nestedFormComponents;

    protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);

      if (!_drawBottomBar) return;

      Brush backBrush = new SolidBrush(Color.FromArgb(245, 245, 225));
      // Uses the outer Height, not ClientSize. With Height 400, the line is at y=339 and the fill
      // starts at y=340.
      e.Graphics.FillRectangle(backBrush, 0, Height - BottomBarHeight + 1, Width, Height);
      backBrush.Dispose();
      e.Graphics.DrawLine(Pens.Gray, 0, Height - BottomBarHeight, Width, Height - BottomBarHeight);
    }

    protected override void OnSizeChanged(EventArgs e) {
      base.OnSizeChanged(e);
      // The bar's position depends on Height, so a resize needs a full repaint.
      Invalidate();
    }

    protected override void OnLoad(EventArgs e) {
      //Если запущен Visual Studio
      if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV")) {
        base.OnLoad(e);
        return;
      }

      // Reloading happens before base.OnLoad so Load handlers in derived forms see entities
      // attached to this form's session.
      ReloadEntities();

      // Owned or modal forms get a fixed border without minimize or maximize boxes; all others are
      // resizable.
      if (Owner != null || Modal) {
        MaximizeBox = false;
        MinimizeBox = false;
        FormBorderStyle = FormBorderStyle.FixedSingle;
      }
      else {
        MaximizeBox = true; MinimizeBox = true;
        FormBorderStyle = FormBorderStyle.Sizable;
      }

      AutoScaleMode = AutoScaleMode.None;
      AutoValidate = AutoValidate.EnableAllowFocusChange;

      if (!IsMdiChild) {
        SuspendLayout();
        ResumeLayout(false);
      }


      base.OnLoad(e);
    }

    protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
      // Any cancel already set on the arguments is cleared before base runs, though Closing
      // handlers called from base can still set it.
      e.Cancel = false;
      base.OnClosing(e);
    }

    #endregion

    #region FDM

    public FDMFactory FdmFactory { 
      get { return _fdmFactory; }
      set { _fdmFactory = value; }
    }

    protected ISession Session {
      get {
        // A form with its own session looks it up by id; otherwise the request walks up the parent
        // chain. A form with neither throws a NullReferenceException here.
        if (_sessionId != Guid.Empty) {
          return SessionManager.Instance[_sessionId];
        }
        else {
          return _parentForm.Session;
        }
      }
    }

    #endregion

    #region ReLoading entities

    private bool _OwnSession {
      get { return _sessionId != Guid.Empty; }
    }

    /// <summary>
    /// List members have every element replaced in place, and BaseVO-derived members are replaced
    /// by this session's instance; a marked member of any other type throws.
    /// </summary>
    private void ReloadEntities() {
      if (!_OwnSession) return;
      IList<MemberInfo> entityMembers = GetEntityMembers();
      foreach (MemberInfo entityMember in entityMembers) {

        if (entityMember is PropertyInfo) {
          var info = entityMember as PropertyInfo;
          if (typeof(IList).IsAssignableFrom(info.PropertyType)) {
            ReloadList(info.GetValue(this, null) as IList);
          }
          else if (info.PropertyType.IsSubclassOf(typeof(BaseVO))) {
            info.SetValue(this, ReloadEntity(info.GetValue(this, null) as BaseVO), null);
          }
          else throw new Exception("Only property of type `BaseVO` and IList<BaseVO> can be marked with `Entity` attribute.");
        }

        if (entityMember is FieldInfo) {
          FieldInfo info = entityMember as FieldInfo;
          if (typeof(IList).IsAssignableFrom(info.FieldType)) {
            ReloadList(info.GetValue(this) as IList);
          }
          else if (info.FieldType.IsSubclassOf(typeof(BaseVO))) {
            info.SetValue(this, ReloadEntity(info.GetValue(this) as BaseVO));
          }
          else throw new Exception("Only property of type `BaseVO` and IList<BaseVO> can be marked with `Entity` attribute.");
        }
      }
    }

    protected void ReloadList(IList entityList) {
      if (entityList == null) return;
      // Items are replaced by index, so the list must be writable; null items stay null because
      // ReloadEntity returns null for them.
      for (int entityIndex = 0; entityIndex < entityList.Count; entityIndex++) {
        entityList[entityIndex] = ReloadEntity(entityList[entityIndex] as BaseVO);
      }
    }

    protected BaseVO ReloadEntity(BaseVO entity) {
      if (entity == null) return null;
      // NHibernate's Load returns an instance of the same type and Id bound to this form's
      // session; it may be a proxy that reads the database only when first used.
      return Session.Load(entity.GetType(), entity.Id) as BaseVO;
    }

    protected override void OnClosed(EventArgs e) {
      base.OnClosed(e);

      // The own session is closed before the parent is notified, so the parent's refresh runs
      // after this form's session is gone.
      if (_OwnSession) {
        SessionManager.Instance.Close(_sessionId);
      }

      if(_parentForm!=null){
        _parentForm.RaiseRefresh(this);
      }
    }
    #endregion

    #region public List<MemberInfo> GetEntityMembers()
    public List<MemberInfo> GetEntityMembers() {
      // Inherited attributes count, but private members declared in base classes are not returned
      // by GetMembers on the derived type, so marks on them are ignored.
      MemberInfo[] memberInfos = GetType().GetMembers(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

      return memberInfos
        .Where(itm => itm.GetCustomAttributes(typeof(EntityAttribute), true).Length > 0)
          .ToList();
    }
    #endregion
    #region public class EntityAttribute : Attribute
    
    /// <summary>
    /// Marks fields or properties whose type is an IList or derives from BaseVO, to be reloaded
    /// into the form's own session on load and refresh.
    /// </summary>
    public class EntityAttribute : Attribute { }

    #endregion

    public enum FormModes {
      Edit = 0,
      View = 1,
      New = 2,
      Select = 3
    }

    /// <summary>
    /// Returns a new FDMBase without a connection context; unlike the _fdm field filled by the
    /// context setter, Set is never called on it.
    /// </summary>
    protected T FDM<T>() where T : FDMBase, new() {
      return CreateLocalFDM<T>();
    }

    // Шаблон для создания локального FDM класса;
    private T CreateLocalFDM<T>() where T : FDMBase, new() {
      T fdm = new T();
      return fdm;
    }
  }
}
