/*
 * Holds the display and grouping data for an openings rule parameter, raising PropertyChanged when
 * the display name or visibility is set so bound views refresh. Whether an element belongs is
 * delegated to a replaceable weak predicate, given at construction or later.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BrineRen.Revit.FramingExtensions4D.Classes.Mark;
using BrineRen.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BrineRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
  public class RuleParameterProviderBase : IRuleParameterExtendedProvider, INotifyPropertyChanged, IElementBelongsToObject
  {
    private string _displayName;

    /// <summary>
    /// Погружаемый предикат проверки принадлежности элемента
    /// </summary>
    private WeakFunc<string, bool> _elementBelongsPredicate;

    private bool _isVisible = true;

    public string GroupName { get; set; } = "Openings";

    public StudType StudsType { get; set; } = StudType.INVALID;

    public RuleParameterProviderBase(WeakFunc<string, bool> elementBelongsPredicate)
    {
      SetElementBelongsPredicate(elementBelongsPredicate);
    }

    public string TAG { get; set; }

    public virtual string DisplayName
    {
      get => _displayName;
      set
      {
        _displayName = value;
        // Fires on every assignment, even when the value is unchanged.
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// Видимость
    /// </summary>
    public bool IsVisible
    {
      get => _isVisible;
      set
      {
        _isVisible = value;
        OnPropertyChanged();
      }
    }

    /// <inheritdoc />
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling setter's property name, such as "IsVisible".
    /// </summary>
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <inheritdoc />
    public virtual bool ElementBelongs(string elementGuid)
    {
      // With no predicate set this returns false rather than throwing; otherwise it returns the
      // predicate's Execute result.
      return null != _elementBelongsPredicate && _elementBelongsPredicate.Execute(elementGuid);
    }

    /// <inheritdoc />
    public void SetElementBelongsPredicate(WeakFunc<string, bool> elementBelongsPredicate)
    {
      // Replaces any earlier predicate; passing null makes ElementBelongs return false.
      _elementBelongsPredicate = elementBelongsPredicate;
    }
  }
}
