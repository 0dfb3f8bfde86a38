// Sense: the activity base of a database app (its database part stands in src/Sense/ClassDbAppBase.cs).
namespace Sense
{
	public abstract partial class ClassDbAppBase : ClassAppBase
	{
	}
}
