/*
 * Wraps a Places prediction so that formatting it as text yields the prediction's description.
 */
namespace RALNONO.FundRaising.ViewModels
{
    using GoogleApi.Entities.Places.Common;

    public class PredictionHolder
    {
        public PredictionHolder(Prediction prediction)
        {
            Prediction = prediction;
        }

        public Prediction Prediction { get; }

        public override string ToString()
        {
            return Prediction.Description;
        }
    }
}
