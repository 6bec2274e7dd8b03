using System;


namespace XenAPI
{
  /// <summary>
  /// AllowMultiple is false, so each property carries at most one of these, and one property has
  /// one unique name.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class XenPropertyAttribute : System.Attribute
  {
    string _uniqueName;
    string _label;
    string _description;

    /// <summary>
    /// Both read-only flags are fixed at construction and cannot be changed through a named
    /// argument.
    /// </summary>
    bool _isReadOnly;
    bool _isStaticReadOnly;

    string _suffix;

    string _category;

    /// <summary>
    /// No constructor sets this, so it stays false unless Show = true is given in the attribute
    /// usage.
    /// </summary>
    bool _showInUI;

    bool _useDropDown;

    bool _useMultilineTextBox;


    /// <summary>
    /// Used to decorate properties on options objects, so they can have attributes which can be
    /// read and assigned to controls.
    /// </summary>
    /// <param name="uniqueName">Unique name for this option, probably the same as the property name unless it's very complicated</param>
    /// <param name="isStaticReadOnly">Used with derived properties to mark them as being Read only</param>
    public XenPropertyAttribute(string uniqueName, bool isReadOnly, bool isStaticReadOnly)
    {
      _uniqueName = uniqueName;
      _isReadOnly = isReadOnly;
      _isStaticReadOnly = isStaticReadOnly;
    }

    /// <summary>
    /// The chained constructor runs first and sets the name and read-only flags, then Description
    /// is assigned.
    /// </summary>
    public XenPropertyAttribute(string uniqueName, string description, bool isReadOnly, bool isStaticReadOnly)
      : this(uniqueName, isReadOnly, isStaticReadOnly)
    {
      Description = description;
    }

    /// <summary>
    /// This has no setter, so the name is fixed by whichever constructor is used.
    /// </summary>
    public string UniqueName
    {
      get
      {
        return _uniqueName;
      }
    }

    public string Label
    {
      get
      {
        // An empty label counts as unset, so both null and "" fall back to UniqueName, and a label
        // can never be shown blank.
        if (string.IsNullOrEmpty(_label))
          return UniqueName;
        else
          return _label;
      }
      set
      {
        _label = value;
      }
    }

    public string Description
    {
      get
      {
        return _description;
      }
      set
      {
        _description = value;
      }
    }

    public bool IsReadOnly
    {
      get
      {
        return _isReadOnly;
      }
    }

    public bool IsStaticReadOnly
    {
      get
      {
        return _isStaticReadOnly;
      }
    }

    public string Suffix
    {
      get
      {
        return _suffix;
      }
      set
      {
        _suffix = value;
      }
    }

    public string Category
    {
      get
      {
        return _category;
      }
      set
      {
        _category = value;
      }
    }

    public bool UseDropDown
    {
      get
      {
        return _useDropDown;
      }
      set
      {
        _useDropDown = value;
      }
    }

    public bool UseMultilineTextBox
    {
      get
      {
        return _useMultilineTextBox;
      }
      set
      {
        _useMultilineTextBox = value;
      }
    }

    public bool Show
    {
      get
      {
        return _showInUI;
      }
      set
      {
        _showInUI = value;
      }
    }
  }
}
