// Stand-in for MvvmCross.Platforms.Android (placeholder while the platform half is written).
namespace MvvmCross.Platforms.Android { }
