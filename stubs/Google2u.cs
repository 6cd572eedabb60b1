// Stand-in for the Google2u plug-in: the interfaces that its generated sheet tables implement.
namespace Google2u
{
	public interface IGoogle2uRow { }

	public interface IGoogle2uDB { }
}
