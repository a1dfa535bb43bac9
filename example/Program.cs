// Does the engine's part: creates the script and calls its Start.
static class Program
{
	internal static void Main() => typeof( AndroidInApps ).GetMethod( "Start", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance ).Invoke( new AndroidInApps(), null );
}
