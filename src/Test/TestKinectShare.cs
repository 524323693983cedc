/*
 * Test harness. The Save button, drawn only when a KinectShare is assigned, sets a flag that the
 * next Update consumes, uploading m_texture once per press.
 */
using UnityEngine;

public class TestKinectShare : MonoBehaviour {

    public KinectShare m_kinectShare;
    public RenderTexture m_texture;

	// Use this for initialization
	void Start () 
    {
        m_pressedUpload=false;
	}
	
	// Update is called once per frame
	void Update () 
    {
        // OnGUI can run several times a frame, so the upload happens here instead.
        if(m_pressedUpload)
        {
            if(m_kinectShare)
            {
                m_kinectShare.UploadPhoto(m_texture);
                m_pressedUpload=false;
            }
        }

	}

    void OnGUI()
    {
        if (m_kinectShare)
        {
            if (GUI.Button(new Rect(0, 0, 100, 40), "Save"))
            {
                m_pressedUpload = true;
            }
        }
    }

    bool m_pressedUpload = false;

}
