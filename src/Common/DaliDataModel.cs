// Namespace DaliDataModel: KnxUtil, ValueRange, ValueNumberRange and ColorStringUtil name it in a
// using directive; no type of it is used in this version.
namespace DaliDataModel
{
}
