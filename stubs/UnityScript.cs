// Stand-in for the UnityScript runtime: the scripts import these namespaces and call nothing in them.
namespace UnityScript { }
namespace UnityScript.Lang { }
