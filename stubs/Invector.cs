// Stand-in for the Invector third-person character controller: health and the dragged object only.
// No movement or combat; the host and the tests set positions and health.
using UnityEngine;

namespace Invector
{
    public class vThirdPersonMotor : MonoBehaviour
    {
        public int currentHealth = 100;
    }//class

    public class v_AIController : MonoBehaviour
    {
        public int currentHealth = 100;
    }//class
}

namespace Invector.CharacterController
{
    public class vThirdPersonController : vThirdPersonMotor
    {
        public GameObject dragObject;

        // Lets go of the object being dragged.
        public void DragNull()
        {
            dragObject = null;
        }//method
    }//class
}
