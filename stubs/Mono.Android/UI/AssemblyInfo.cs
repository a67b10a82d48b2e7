// Lets the AndroidX/Material and FFImageLoading stand-ins (stubs/AndroidX, stubs/FFImageLoading) reach the UI stand-in's internal view state.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo ("AndroidX")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo ("FFImageLoading")]
