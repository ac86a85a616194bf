// The live instance of a screen, set by that screen when it wakes.
public class Instance<T>
{
	public static T instance;
}
