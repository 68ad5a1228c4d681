/*
 * Turns a parsed brick into a BTLx part: the shared helper builds a beam part from the brick's
 * underlying beam, and the brick, host frame and layer are then attached to it.
 */
using BrineRen.Common.ValueProviders.Interfaces;
using BrineRen.ElementExtentions;
using BrineRen.CncWood.Service.Cuts.Part;
using BrineRen.CncWood.Service.Cuts;
using BrineRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BTLxXml;
using System;

using BrineRen.CncWood.Service.Frame.LayeredFrame.Parsed;
using BrineRen.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace BrineRen.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BrickAsPartProvider : IBrickAsPartProvider
    {
        private DocumentContainer _docH;
        private BtlxCutsManager _btlxCutsManager;
        private readonly PartProviderHelper _partProcessingHelper;

        public BrickAsPartProvider(DocumentContainer docH, BtlxCutsManager btlxCutsManager, PartProviderHelper partProcessingHelper)
        {
            _docH = docH;
            _btlxCutsManager = btlxCutsManager;
            _partProcessingHelper = partProcessingHelper;
        }
        /// <summary>
        /// Unpacks the frame, layer and brick from the argument object and passes them on in that
        /// order.
        /// </summary>
        public PartType Provide(BrickAsPartProviderArgs item)
        {
            return CreateBrickPart(item.Frame, item.Layer, item.Brick);
        }

        private PartType CreateBrickPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBrick parsedBrick)
        {
            try
            {
                // The part's geometry comes from the brick's ParsedBeam, so a brick is emitted as
                // an ordinary beam part.
                PartType btlPart = _partProcessingHelper.CreateBeamPart(parsedHost, layer, parsedBrick.ParsedBeam);
                // These three assignments record which brick, frame and layer the part came from.
                btlPart.ParsedBrick = parsedBrick;
                btlPart.ParsedHost = parsedHost;
                btlPart.ParsedLayer = layer;

                return btlPart;
            }
            catch (System.Exception)
            {
            }

            // Reached only when building or assigning throws, so callers receive null instead of
            // an exception.
            return null;
        }

    }
}
