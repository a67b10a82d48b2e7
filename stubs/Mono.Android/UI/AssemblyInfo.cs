// Lets the AndroidX/Material stand-in (stubs/AndroidX) reach the UI stand-in's internal view state.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo ("AndroidX")]
