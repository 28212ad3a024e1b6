/*
 * Declares file calls. A MediaInfo is checked to a bool or uploaded to a string. A path string is
 * moved using a ticket number, and an attachment is linked to a request Guid.
 */
using System;
using System.Threading.Tasks;
using WebApi.AppliEspaceMembre.Models.Upload;

namespace WebApi.AppliEspaceMembre.Client
{
    public interface IUploadClient
    {
        Task<bool> CheckFileValidityAsync(MediaInfo fileInfos);
        Task<string> UploadFileForSosPermisAsync(MediaInfo fileInfos);
        Task<string> MoveFileToIdylleWarrantyApplicationDirectoryAsync(string urlPath, string ticketNumber);
        Task AssociateAttachmentToWarrantyApplicationAsync(string filename, string destinationFile, Guid requestId);
    }
}
