using UnityEngine;

/// <summary>
/// Camera that follows the target from behind, easing its yaw and height.
/// </summary>
public class SmoothFollow : MonoBehaviour
{
    [SerializeField]
    private Transform target;
    [SerializeField]
    private float rotationDamping;
    [SerializeField]
    private float heightDamping;
    [SerializeField]
    private float distance = 10.0F;
    [SerializeField]
    private float height = 5.0F;

    void Start()
    {
    }//start

        void LateUpdate()
    {

        // Early out if we don't have a target
        if (!target) return;

        // Calculate the current rotation angles
        float wantedRotationAngle = target.eulerAngles.y;
        float wantedHeight = target.position.y + height;

        float currentRotationAngle = transform.eulerAngles.y;
        float currentHeight = transform.position.y;

        // Damp the rotation around the y-axis
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

        // Damp the height
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
        // Convert the angle into a rotation
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

          // Set the position of the camera on the x-z plane to:
        // distance meters behind the target
        transform.position = target.position;
        // The camera sits distance units behind along the damped yaw, so 10 at yaw 0 places it 10
        // units along negative z.
        transform.position -= currentRotation * Vector3.forward * distance;
        // Set the height of the camera
        transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);

        // Always look at the target
        transform.LookAt(target);
    }//update
}
