// Stand-in for the outside library Com.Sydevan.GET.BusinessLayer, which no registry serves: only
// the member that Helpers/TranslationHelper calls. The library's caller hands in the implementation.
namespace Com.Sydevan.GET.BusinessLayer
{
    public interface ITranslator
    {
        string _T(string text);
    }
}
