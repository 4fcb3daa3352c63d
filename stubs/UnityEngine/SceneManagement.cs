// Stand-in for Unity's UnityEngine.SceneManagement: the scripts import the namespace and use none
// of it, so it is empty.
namespace UnityEngine.SceneManagement
{
}
