/*
 * Provides mouse look and zoom. Each frame it adds mouse X to the yaw, accumulates and clamps the
 * mouse Y pitch, and changes the camera's field of view with the scroll wheel.
 */
using UnityEngine;


    public class camera : MonoBehaviour         
    {
        public Camera ca;
        public float sensitivityX = 10F;

        public float sensitivityY = 10F;


        public float minimumY = -60F;

        public float maximumY = 60F;
    //最小视野,最大视野,鼠标滚轮的修改速度
        public float minFov = 15f;
        public float maxFov = 90f;
       public float sensitivity = 10f;
       
       float rotationY = 0F;
    
        void Update()
        {
            // Yaw is read back from the transform, so it is not clamped. Pitch lives in rotationY,
            // is clamped to -60 to 60, and is negated, so moving the mouse up tilts the view up.
            float rotationX= transform.localEulerAngles.y + Input.GetAxis("Mouse X") * sensitivityX;
       
            rotationY +=Input.GetAxis("Mouse Y") * sensitivityY;
            rotationY = Mathf.Clamp(rotationY, minimumY, maximumY);

       transform.localEulerAngles = new Vector3(-rotationY, rotationX, 0);
       // Scrolling forward narrows the view. For example, a wheel value of 0.1 with sensitivity 10
       // takes 60 to 59, and the result is then clamped to 15 to 90.
       float fov=ca.fieldOfView;
       //利用滚轮变化代替单反相机镜头变焦
       fov += -Input.GetAxis("Mouse ScrollWheel") * sensitivity;
        //设置上下界
        fov=Mathf.Clamp(fov, minFov, maxFov);
        ca.fieldOfView = fov;
}

        // Use this for initialization
	void Start () {
	
	}

    }
