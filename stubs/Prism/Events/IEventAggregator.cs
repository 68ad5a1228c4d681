// Stand-in for Prism (Prism.Events.IEventAggregator): the event hub that view models are handed.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
