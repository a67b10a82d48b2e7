using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Detector {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap.detector']/interface[@name='CascadeClassifier']"
	[Register ("com/brivomex/misnap/detector/CascadeClassifier", "", "Com.Brivomex.Misnap.Detector.ICascadeClassifierInvoker")]
	public interface ICascadeClassifier : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.detector']/interface[@name='CascadeClassifier']/method[@name='detected' and count(parameter)=1 and parameter[1][@type='int[][]']]"
		[Register ("detected", "([[I)Z", "GetDetected_arrayarrayIHandler:Com.Brivomex.Misnap.Detector.ICascadeClassifierInvoker, MiSnapDetector")]
		bool Detected (int[][] p0);

	}
}
