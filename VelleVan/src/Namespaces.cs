// Namespaces that the first commit's files import without using a type of them: the view-model base classes of the
// GUI (Evvovik.GUI.ViewModel.BaseClasses), and msclr.interop, whose two release handles stay out of the build (README).
namespace Evvovik.GUI.ViewModel.BaseClasses
{
}

namespace msclr.interop
{
}
