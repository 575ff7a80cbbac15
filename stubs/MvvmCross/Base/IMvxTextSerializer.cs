// Stand-in for MvvmCross.Base's text serializer (turns objects into the text carried in bundles).
namespace MvvmCross.Base
{
    public interface IMvxTextSerializer
    {
        string SerializeObject(object toSerialise);
    }
}
