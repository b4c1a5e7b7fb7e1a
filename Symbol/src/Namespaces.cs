// Namespaces that the library's files import; they hold no types of this build.
namespace Symbol.StandardForms {}
namespace Symbol.Diag {}
