/*
 * Accepts an import result posted as JSON and republishes a copy of it on the
 * "importPromiseResultAdded" topic through the injected topic event sender, so subscribers to that
 * topic receive it. A null body, or any exception thrown while logging or sending, ends in a 400
 * response with a fixed message. Success returns 200 with no body.
 */
using HotChocolate.Subscriptions;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Sollaren.S3Api.Definition.Import;

namespace Sollaren.S3Api.Controllers;

public class ImportController: Controller
{
    private readonly ITopicEventSender _topicEventSender;
    private readonly ILogger<ImportController> _logger;

    public ImportController(ITopicEventSender topicEventSender, ILogger<ImportController> logger)
    {
        _topicEventSender = topicEventSender ?? throw new ArgumentNullException(nameof(topicEventSender));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    [HttpPost]
    [Route("Import/CommitResult")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> CommitResult([FromBody] ImportPromiseResult result)
    {
        try
        {
            if (result == null)
            {
                var message = "Cannot publish null import result";
                _logger.Log(LogLevel.Error, message);
                return BadRequest(message);
            }
          
            _logger.Log(LogLevel.Information, $"{nameof(CommitResult)} {result}");
            
            // The published object is a new instance built from just GUID, StateImport and Report
            // of the posted result.
            await _topicEventSender.SendAsync("importPromiseResultAdded",
                new ImportPromiseResult
                {
                    GUID = result.GUID,
                    StateImport = result.StateImport,
                    Report = result.Report
                });

            return Ok();
        }
        catch (Exception e)
        {
            // The exception detail goes only to the log; the client sees the generic text.
            _logger.LogError(e, "Import result commit error");
            return BadRequest("Import result commit error");
        }
    }
}
