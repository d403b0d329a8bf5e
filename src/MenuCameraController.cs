using Unity.Cinemachine;
using UnityEngine;

public class MenuCameraController : MonoBehaviour
{
    [SerializeField] private Transform menuCamTarget;             // Alvo do menu
    [SerializeField] private Transform playerTarget;              // Alvo do player (em gameplay)
    [SerializeField] private CinemachineCamera cinemachineCam;    // Componente da câmera Cinemachine
    [SerializeField] private float moveDistance = 5f;             // Distância do movimento
    [SerializeField] private float speed = 1f;                    // Velocidade do movimento

    private bool inMenu = true;
    private Vector3 startPosition;

    void Start()
    {
        if (menuCamTarget != null)
        {
            // The drift is computed from this captured position, so moving the target in the
            // editor after Start does not shift the drift's origin.
            startPosition = menuCamTarget.position;
        }

        // Garante que no início esteja usando o MenuCam
        if (cinemachineCam != null && menuCamTarget != null)
        {
            cinemachineCam.Target.TrackingTarget = menuCamTarget;
        }
    }

    void Update()
    {
        // PingPong uses Time.time, so drift stops while paused, e.g. speed 1 and
        // distance 5 sweeps X from start to 5 units left and back every 2 seconds.
        if (inMenu && menuCamTarget != null)
        {
            // PingPong entre 0 e 1
            float t = Mathf.PingPong(Time.time * speed, 1f);

            // Interpola entre a posição inicial e a posição deslocada para a esquerda (apenas eixo X)
            menuCamTarget.position = startPosition + Vector3.left * (t * moveDistance);
        }
    }

    public void OnPlayButtonPressed()
    {
        // Cleared before the retarget so drift stops even when playerTarget is unset; the menu
        // target then stays wherever it was.
        inMenu = false;

        if (cinemachineCam != null && playerTarget != null)
        {
            cinemachineCam.Target.TrackingTarget = playerTarget;
        }
    }
}
