/*
 * An empty event type whose payload is plain EventArgs, so subscribers match it by type alone.
 */
using RalnoVan.Infrastructure.Events;
using System;

namespace RalnoVan.Analyzer
{
    public class AnalyzeStartedEvent : CompositePresentationEvent<EventArgs>
    {
    }
}
