using System;
using System.Security.Cryptography;
using System.ServiceModel;

namespace SyteVio.G4Client.DBManager
{
	/// <summary>
	/// This is business logic which is shared by both LogOnDB and Channel 
	/// </summary>
	public class LogOnSharedBL
	{
		/// <summary>
		/// True when any exception in the InnerException chain is a fault whose detail names an
		/// aborted channel, or a communication error whose message starts with "Session Expired". A
		/// null input gives false.
		/// </summary>
		public static bool IsDueToSessionExpiration(Exception exception)
		{
			Exception currentException = exception;
			while (currentException != null)
			{
				if (currentException is FaultException<ExceptionDetail>)
				{
					FaultException<ExceptionDetail> faultException = (FaultException<ExceptionDetail>)currentException;

					if (faultException.Detail != null)
					{
						var expDetail = faultException.Detail as ExceptionDetail;

						// The detail carries the server-side type only as a name string, so types
						// are compared as text.
						if (expDetail.Type == "System.ServiceModel.CommunicationObjectAbortedException" ||
							 (expDetail.Type == "System.ServiceModel.CommunicationException" &&
							 expDetail.Message.StartsWith("Session Expired")))
						{
							return true;
						}
					}
				}

				currentException = currentException.InnerException;
			}
			return false;
		}

		/// <summary>
		/// True when any exception in the InnerException chain looks like a dropped connection. A
		/// null input gives false.
		/// </summary>
		public static bool IsDueToLostConnection(Exception exception)
		{
			Exception currentException = exception;
			while (currentException != null)
			{
				if (currentException is CommunicationException)
				{
					CommunicationException communicationException = (CommunicationException)currentException;
					// The full name is compared exactly, so subclasses of
					// EndpointNotFoundException do not match.
					Type type = communicationException.GetType();
					// if type.FullName == "System.ServiceModel.EndpointNotFoundException"
					//     means there is network cable unplugged very early stage.
					if (type.FullName == "System.ServiceModel.EndpointNotFoundException")
					{
						return true;
					}
				}
				if (currentException is System.Net.WebException)
				{
					System.Net.WebException webException = currentException as System.Net.WebException;
					if (webException.Message.Contains("The underlying connection was closed"))
					{
						// if network cable is unplugged very early stage, it will goes here.
						return true;
					}
				}
				// Matched on message prefix for any exception type, so this check depends on that
				// exact wording.
				if (currentException.Message.StartsWith("Unable to read data from the transport connection"))
				{
					return true;
				}
				if (currentException is Ionic.Zlib.ZlibException)
				{
					// if we've lost our connection middway through sending a call, the gzip decoder will fail with this exception
					return true;
				}

				currentException = currentException.InnerException;
			}
			return false;
		}
	}
}
