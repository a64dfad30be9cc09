/*
 * Reply describing an e-declaration's numeric Status, with Opis and Code text and lists of name
 * and surname hints. Its constructors set the status alone or also copy text from an ApiMessage.
 * GetFeedBackFromMFState maps the status onto Ending.FeedBackFromMFState, first by its hundreds
 * digit and then by exact value inside the 400s.
 */
using System.Collections.Generic;

namespace Common.WebService.Model.Forms
{
    public class EDeclarationStatusResponse
    {
        public int Status { get; set; }
        public string Opis { get; set; }
        public string Code { get; set; }
        public List<string> NearestNames { get; set; }
        public List<string> NearestSurnames { get; set; }

        public EDeclarationStatusResponse()
        {
        }

        public EDeclarationStatusResponse(int status)
        {
            this.Status = status;
        }

        /// <summary>
        /// message must not be null, because its Message is read into Opis and its Code into Code.
        /// </summary>
        public EDeclarationStatusResponse(int status, ApiMessage message)
        {
            this.Status = status;
            this.Opis = message.Message;
            this.Code = message.Code;
        }

        public Ending.FeedBackFromMFState GetFeedBackFromMFState()
        {
            // The hundreds digit is taken modulo 10, so 1200 maps like 200 (1200 / 100 = 12, 12 %
            // 10 = 2, giving Success). Statuses 0 to 99 land in case 0 and count as still waiting.
            // The 100s and the 600s to 900s fall to the default FailureSendingError.
            switch ((this.Status / 100) % 10) // setek liczby
            {
                case 0:
                    return Ending.FeedBackFromMFState.WaitingForMFResponse;
                case 2:
                    return Ending.FeedBackFromMFState.Success;
                case 3: // [300, 311]
                    return Ending.FeedBackFromMFState.WaitingForMFResponse;
                case 4: // [400, 426]
                    // Only 401, 411, 412, 414 and 426 get their own state. Any other status in the
                    // 400s, such as 400, becomes the generic FailureSendingError.
                    switch (this.Status)
                    {
                        case 401:
                            return Ending.FeedBackFromMFState.FailureSendingError401;
                        case 411:
                            return Ending.FeedBackFromMFState.FailureSendingError411;
                        case 412:
                            return Ending.FeedBackFromMFState.FailureSendingError412;
                        case 414:
                            return Ending.FeedBackFromMFState.FailureSendingError414;
                        case 426:
                            return Ending.FeedBackFromMFState.FailureSendingError426;
                        default:
                            return Ending.FeedBackFromMFState.FailureSendingError;
                    }
                case 5: // [500, 553]
                    return Ending.FeedBackFromMFState.FailureConnectionProblem;
                default:
                    return Ending.FeedBackFromMFState.FailureSendingError;
            }
        }

    }
}
