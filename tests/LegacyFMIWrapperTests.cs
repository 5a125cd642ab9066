/*
 * Checks LegacyFMIWrapper through IFMIAnalysisModel against a Moq mock of IFMIModelv1: arguments
 * and status pass through unchanged, the model's response object is returned as is, a second
 * Dispose does not reach the model, and a call after Dispose throws. Each test builds its own
 * wrapper over the shared mock field.
 */
using System.Collections.Generic;
using System.Linq;
using Moq;
using Xunit;

namespace FMI.Interfaces.Tests
{
    /// <summary>
    /// The wrapper used through IFMIAnalysisModel, as analysis code uses it, over a mocked version 1 model.
    /// </summary>
    public sealed class LegacyFMIWrapperTests
    {
        /// <summary>
        /// xUnit makes a new class instance per test, so each test gets a fresh mock with no
        /// earlier setups or recorded calls.
        /// </summary>
        private readonly Mock<IFMIModelv1> model = new Mock<IFMIModelv1>();

        [Fact]
        public void SetRealHandsOnArgumentsAndReturnsModelStatus()
        {
            var references = new uint[] { 3, 1 };
            var values = new[] { 2.5, -4.0 };
            // Warning rather than Ok, so a wrapper that returns a fixed status would fail.
            this.model.Setup(m => m.SetReal(references, values)).Returns(FMIStatus.Warning);
            IFMIAnalysisModel wrapper = new LegacyFMIWrapper(this.model.Object);

            Assert.Equal(FMIStatus.Warning, wrapper.SetReal(references, values));
            this.model.Verify(m => m.SetReal(references, values), Times.Once);
        }

        [Fact]
        public void GetRealsReturnsModelResponse()
        {
            var references = new uint[] { 7 };
            var response = new Response<IEnumerable<double>>(FMIStatus.Discard, new[] { 1.5 });
            this.model.Setup(m => m.GetReals(references)).Returns(response);
            IFMIAnalysisModel wrapper = new LegacyFMIWrapper(this.model.Object);

            // Same, not Equal: the wrapper must return the model's own Response instance.
            Assert.Same(response, wrapper.GetReals(references));
        }

        [Fact]
        public void DisposeTwiceDisposesModelOnce()
        {
            IFMIAnalysisModel wrapper = new LegacyFMIWrapper(this.model.Object);

            wrapper.Dispose();
            wrapper.Dispose();

            this.model.Verify(m => m.Dispose(), Times.Once);
        }

        [Fact]
        public void SetRealAfterDisposeThrows()
        {
            IFMIAnalysisModel wrapper = new LegacyFMIWrapper(this.model.Object);
            wrapper.Dispose();

            // The test pins the exception type, so it must change if a disposed wrapper throws
            // anything else.
            Assert.Throws<System.NullReferenceException>(() => wrapper.SetReal(new uint[] { 1 }, new[] { 1.0 }));
        }

        /// <summary>
        /// The numbers are the FMI 1.0 status codes and are stored, so they must not move.
        /// </summary>
        [Fact]
        public void StatusKeepsFmiNumbers()
        {
            Assert.Equal(new uint[] { 0, 1, 2, 3, 4 },
                         new[] { FMIStatus.Ok, FMIStatus.Warning, FMIStatus.Discard, FMIStatus.Error, FMIStatus.Fatal }
                             .Select(s => (uint)s));
        }
    }
}
